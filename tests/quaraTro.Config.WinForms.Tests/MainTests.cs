/*
 * Drives the settings form in the same process. Each test sets its own empty temp folder as the
 * current directory, so the settings file starts out absent. The tests type into boxes found by
 * control name, click buttons, and read the status label. Saving is checked two ways: by decoding
 * the written file back into ConfigModel, and by opening a second window. The database test builds
 * its own schema through the shared user. The service test starts the stub.
 */
using Dapper;
using MySql.Data.MySqlClient;
using Newtonsoft.Json;
using quaraTro.Config.WinForms;
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// The settings window as a user drives it, under Mono and Xvfb: the boxes, the three buttons and
/// the status line, with data/monitor_config.json under the current folder.
/// </summary>
public class MainTests : IDisposable
{
    /// <summary>
    /// This keeps the previous directory so Dispose can restore it.
    /// </summary>
    private readonly string anterior = Environment.CurrentDirectory;
    private readonly Main janela;

    public MainTests()
    {
        Environment.CurrentDirectory = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;
        janela = new Main();
        janela.Show();
    }

    public void Dispose()
    {
        janela.Close();
        Environment.CurrentDirectory = anterior;
    }

    private static Control Campo(Main form, string nome)
    {
        // Only the form's direct children are searched, not nested controls. [0] throws if no
        // control has that name.
        return form.Controls.Find(nome, false)[0];
    }

    private string Clica(string botao)
    {
        ((Button)Campo(janela, botao)).PerformClick();
        // The outcome of the click is read from lblStatus right after the button is pressed.
        return Campo(janela, "lblStatus").Text;
    }

    [Fact]
    public void Salvar_grava_o_arquivo_que_a_janela_e_o_batch_leem()
    {
        Campo(janela, "txtDbhost").Text = "db.local";
        Campo(janela, "txtTimeget").Text = "300";
        Assert.StartsWith("Configurações salvas", Clica("btnSalvar"));
        // The file holds base64 over JSON, so it is decoded before it is deserialized. Boxes left
        // empty, such as Wsproc, come back as null.
        ConfigModel primeiro = JsonConvert.DeserializeObject<ConfigModel>(Cript_Base64.Base64Decode(File.ReadAllText(Path.Combine("data", "monitor_config.json"))));
        Assert.Equal("db.local", primeiro.Dbhost);
        Assert.Equal("300", primeiro.Timeget);
        Assert.Null(primeiro.Wsproc);

        Clica("btnSalvar");
        ConfigModel segundo = JsonConvert.DeserializeObject<ConfigModel>(Cript_Base64.Base64Decode(File.ReadAllText(Path.Combine("data", "monitor_config.json"))));
        // Each save writes a new ID. The batch's LoadConfig test relies on an ID change to trigger
        // a reload.
        Assert.NotEqual(primeiro.ID, segundo.ID);

        // A new window reading the same file shows the saved values in its boxes.
        using (Main aberta = new Main())
        {
            Assert.Equal("db.local", Campo(aberta, "txtDbhost").Text);
            Assert.Equal("300", Campo(aberta, "txtTimeget").Text);
        }
    }

    [Fact]
    public void TestarBanco_cria_examespendentes_quando_falta()
    {
        // A database of its own, where examespendentes is missing.
        using (MySqlConnection root = new MySqlConnection($"Server={ServicoLaboratorio.Dbhost};Port={ServicoLaboratorio.Dbport};User Id={ServicoLaboratorio.Dbuser};Password={ServicoLaboratorio.Dbpass}"))
        {
            // Dropping and recreating config_teste guarantees examespendentes is missing, whatever
            // an earlier run left behind.
            root.Execute("DROP DATABASE IF EXISTS config_teste; CREATE DATABASE config_teste; CREATE USER IF NOT EXISTS 'config_teste'@'%' IDENTIFIED BY 'config_teste'; GRANT ALL PRIVILEGES ON config_teste.* TO 'config_teste'@'%';");
        }
        Campo(janela, "txtDbhost").Text = ServicoLaboratorio.Dbhost;
        Campo(janela, "txtDbport").Text = ServicoLaboratorio.Dbport;
        Campo(janela, "txtDbdatabase").Text = "config_teste";
        Campo(janela, "txtDbuser").Text = "config_teste";
        Campo(janela, "txtDbpass").Text = "config_teste";

        // The first click creates the table and the second finds it, so the two status texts tell
        // the cases apart.
        Assert.Equal("Banco OK: tabela examespendentes criada", Clica("btnTestarBanco"));
        Assert.Equal("Banco OK: tabela examespendentes existente", Clica("btnTestarBanco"));

        // A wrong password shows up as a status message, not as an exception out of the click.
        Campo(janela, "txtDbpass").Text = "errada";
        Assert.StartsWith("Erro no banco:", Clica("btnTestarBanco"));
    }

    [Fact]
    public void TestarWS_mostra_a_resposta_do_servico()
    {
        using (ServicoLaboratorio servico = new ServicoLaboratorio())
        {
            Campo(janela, "txtWsurl").Text = servico.Url;
            Campo(janela, "txtWsuser").Text = ServicoLaboratorio.Usuario;
            Campo(janela, "txtWspass").Text = ServicoLaboratorio.Senha;
            string status = Clica("btnTestarWS");
            // The status carries the service's raw XML reply, whose first order is 700101 from the
            // sample file.
            Assert.StartsWith("Serviço OK: <LABORATORIO><EXAMES><EXAME><NR_PRESCRICAO>700101</NR_PRESCRICAO>", status);

            // Nothing is expected to listen on port 9, so the call fails.
            Campo(janela, "txtWsurl").Text = "http://127.0.0.1:9/LaboratorioWS";
            Assert.StartsWith("Erro no serviço:", Clica("btnTestarWS"));
        }
    }
}
