/*
 * Runs the batch's jobs the way Program does, against the shared database and the lab service
 * stub. Each test clears the tables and writes its own settings file into a temp folder. It then
 * points Variables at that folder and loads it. An order moves through examespendentes from import
 * (status 0) to registration with patient and document rows (status 1) to sending its PDF report
 * (status 3). Pedidos reads those statuses back, and the stub's output shows what reached the
 * service.
 */
using Dapper;
using MySqlConnector;
using Newtonsoft.Json;
using quaraTro.Integrator.Batch.Model.KLP;
using quaraTro.Integrator.Batch.Model.Tasy;
using quaraTro.Integrator.Batch.Services;
using quaraTro.Integrator.Batch.Utils;
using UglyToad.PdfPig.Content;
using UglyToad.PdfPig.Core;
using UglyToad.PdfPig.Fonts.Standard14Fonts;
using UglyToad.PdfPig.Writer;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// The batch's jobs as Program runs them, against the MariaDB that .ci/run starts and the lab web
/// service stand-in. Settings go through data/monitor_config.json and UtilFuncs.LoadConfig.
/// </summary>
public class BatchTests : IDisposable
{
    /// <summary>
    /// This temp folder stands in for the application path. It holds data/monitor_config.json and
    /// repo, the folder the report PDFs are read from.
    /// </summary>
    private readonly string pasta = Directory.CreateTempSubdirectory().FullName;
    private readonly string repo;
    /// <summary>
    /// xUnit makes a new instance for each test, so each test gets its own connection to srdb.
    /// </summary>
    private readonly MySqlConnection banco = new($"Server={ServicoLaboratorio.Dbhost};Port={ServicoLaboratorio.Dbport};User Id={ServicoLaboratorio.Dbuser};Password={ServicoLaboratorio.Dbpass};Database=srdb");

    public BatchTests()
    {
        repo = Directory.CreateDirectory(Path.Combine(pasta, "repo")).FullName;
        // This empties the tables and resets the id counters, so each test starts with no orders
        // and ids counted from 1.
        banco.Execute("DELETE FROM examespendentes; DELETE FROM patient; DELETE FROM document; UPDATE sys_id_create SET max_id = 0;");
    }

    public void Dispose()
    {
        banco.Dispose();
    }

    private void Configura(string wsurl, string dbpass = ServicoLaboratorio.Dbpass, string wsproc = "1234")
    {
        // wsproc "1234" and setor "37" are the filters the sample orders are checked against.
        // Tests override wsproc or dbpass to vary them.
        ConfigModel config = new() { ID = Guid.NewGuid().ToString(), Dbhost = ServicoLaboratorio.Dbhost, Dbport = ServicoLaboratorio.Dbport, Dbdatabase = "srdb", Dbuser = ServicoLaboratorio.Dbuser, Dbpass = dbpass, Wsurl = wsurl, Wsuser = ServicoLaboratorio.Usuario, Wspass = ServicoLaboratorio.Senha, Wsdatabase = "tasy", Wssetor = "37", Wsproc = wsproc, Repodir = repo, Timeget = "60", Timeset = "60" };
        Directory.CreateDirectory(Path.Combine(pasta, "data"));
        File.WriteAllText(Path.Combine(pasta, "data", "monitor_config.json"), Cript_Base64.Base64Encode(JsonConvert.SerializeObject(config)));
        // LoadConfig reads from PathApplication, so this is set first. The loaded values live in
        // static Variables fields, which each later call replaces.
        Variables.PathApplication = pasta;
        UtilFuncs.LoadConfig();
    }

    private string[] Pedidos()
    {
        // Each row comes back as "prescription|sequence|status", sorted. For example, "700101|1|0"
        // is an order just imported.
        return banco.Query<string>("SELECT CONCAT(NR_PRESCRICAO, '|', NR_SEQUENCIA, '|', STATUS_EXAME) FROM examespendentes ORDER BY 1").ToArray();
    }

    private static void CriaPdf(string arquivo, params string[] linhas)
    {
        PdfDocumentBuilder builder = new();
        PdfPageBuilder pagina = builder.AddPage(PageSize.A4);
        PdfDocumentBuilder.AddedFont fonte = builder.AddStandard14Font(Standard14Font.Helvetica);
        for (int i = 0; i < linhas.Length; i++)
        {
            // Each line sits 20 points below the previous one, starting at y 780. The first line
            // is the one the report code is read from.
            pagina.AddText(linhas[i], 12, new PdfPoint(50, 780 - 20 * i), fonte);
        }
        File.WriteAllBytes(arquivo, builder.Build());
    }

    private void ImportaERegistra(ServicoLaboratorio servico)
    {
        // Orders are imported first, then patient and document rows are made for them. Error code
        // 0 means neither step failed.
        Configura(servico.Url);
        Erro erro = new();
        ConsultaExamesBLL.ExecutaConsulta(erro);
        ConsultaExamesBLL.AddExameRegistrado(erro);
        Assert.Equal(0, erro.ErrorCode);
    }

    [Fact]
    public void LoadConfig_le_o_arquivo_e_recarrega_quando_o_ID_muda()
    {
        Configura("http://127.0.0.1:9/um");
        // The first file's ID is kept so it can be compared after the file is rewritten with a new
        // one.
        string id = Variables.IDMonitor;
        Assert.Equal("http://127.0.0.1:9/um", Variables.Wsurl);
        Assert.Equal(ServicoLaboratorio.Dbport, Variables.Dbport);

        Configura("http://127.0.0.1:9/dois");
        Assert.Equal("http://127.0.0.1:9/dois", Variables.Wsurl);
        Assert.NotEqual(id, Variables.IDMonitor);
        // After the reload, both ID values hold the same value, and it differs from the first
        // file's.
        Assert.Equal(Variables.ID, Variables.IDMonitor);
    }

    [Fact]
    public void ExecutaConsulta_guarda_so_setor_e_procedimento_configurados_uma_vez()
    {
        using ServicoLaboratorio servico = new();
        Configura(servico.Url);
        Erro erro = new();

        ConsultaExamesBLL.ExecutaConsulta(erro);
        Assert.Equal(0, erro.ErrorCode);
        // Only 700101 and 700102 pass the sector and procedure filters. Each stored order is
        // reported integrated once.
        Assert.Equal(new[] { "700101|1|0", "700102|2|0" }, Pedidos());
        // Splitting on the word gives one more piece than there are occurrences, hence the minus
        // one.
        Assert.Equal(2, servico.Saida.Split("registraExamesIntegrados").Length - 1);
        Assert.DoesNotContain("700103", servico.Saida);

        // The reply's serializer is built once, not once a call.
        int assemblies = AppDomain.CurrentDomain.GetAssemblies().Length;
        ConsultaExamesBLL.ExecutaConsulta(erro);
        Assert.Equal(0, erro.ErrorCode);
        // Orders already stored are not added again. A newly generated serializer assembly would
        // raise the count checked next.
        Assert.Equal(2, Pedidos().Length);
        Assert.Equal(assemblies, AppDomain.CurrentDomain.GetAssemblies().Length);
    }

    [Fact]
    public void AddExameRegistrado_cria_paciente_e_documento_de_cada_pedido()
    {
        using ServicoLaboratorio servico = new();
        ImportaERegistra(servico);

        Assert.Equal(new[] { "700101|1|1", "700102|2|1" }, Pedidos());
        // outpatient_id and the document's check id both carry "prescription|sequence" from the
        // order.
        Assert.Equal(new[] { "700101|1 700101|1 Maria da Silva", "700102|2 700102|2 Joana Pereira" },
            banco.Query<string>("SELECT CONCAT(p.outpatient_id, ' ', d.p_HIS_check_id, ' ', p.name) FROM patient p JOIN document d ON d.p_id = p.p_id JOIN examespendentes e ON e.PACIENTE_ID = p.p_id ORDER BY 1"));
        // max_id counts the ids handed out per table: two orders give two patients and two
        // documents.
        Assert.Equal(new[] { "document 2", "patient 2" }, banco.Query<string>("SELECT CONCAT(table_name, ' ', max_id) FROM sys_id_create ORDER BY 1"));
    }

    [Fact]
    public void EnviaExame_envia_o_laudo_com_a_data_de_coleta_e_nao_reenvia()
    {
        using ServicoLaboratorio servico = new();
        ImportaERegistra(servico);
        // This doc_id is what the PDF must carry after #REXCARDID# for the report to match order
        // 700101.
        string doc = banco.QuerySingle<string>("SELECT d.doc_id FROM document d JOIN patient p ON p.p_id = d.p_id WHERE p.outpatient_id = '700101|1'");
        string pdf = Path.Combine(repo, "laudo.pdf");
        CriaPdf(pdf, $"#REXCARDID#{doc}#", "Cardiotocografia");
        // The stub saves received reports as prescription_sequence.pdf in its Laudos folder.
        string recebido = Path.Combine(servico.Laudos, "700101_1.pdf");

        EnviaExameBLL.EnviaExame(new Erro());
        Assert.Equal(File.ReadAllBytes(pdf), File.ReadAllBytes(recebido));
        // The collection date sent is today's date in dd/MM/yyyy.
        Assert.Contains($"<DT_COLETA>{DateTime.Now:dd/MM/yyyy}</DT_COLETA>", servico.Saida);
        // Only the order that was sent moves to status 3.
        Assert.Equal(new[] { "700101|1|3", "700102|2|1" }, Pedidos());

        // Already sent: the file, created today, stays and is not sent again.
        File.Delete(recebido);
        EnviaExameBLL.EnviaExame(new Erro());
        Assert.True(File.Exists(pdf));
        Assert.False(File.Exists(recebido));
    }

    [Fact]
    public void ValidaProcedimentoInterno_sem_configuracao_lista_ou_valor_unico()
    {
        // With no list, any code passes. A comma list is split and trimmed. A single value is
        // trimmed and must match exactly, so "12345" fails against " 1234 ".
        Configura("http://127.0.0.1:9/", wsproc: null);
        Assert.True(ConsultaExamesBLL.ValidaProcedimentoInterno("9999"));

        Configura("http://127.0.0.1:9/", wsproc: "1234, 5678");
        Assert.True(ConsultaExamesBLL.ValidaProcedimentoInterno("5678"));
        Assert.False(ConsultaExamesBLL.ValidaProcedimentoInterno("9999"));

        Configura("http://127.0.0.1:9/", wsproc: " 1234 ");
        Assert.True(ConsultaExamesBLL.ValidaProcedimentoInterno("1234"));
        Assert.False(ConsultaExamesBLL.ValidaProcedimentoInterno("12345"));
    }

    [Fact]
    public void GetNumberPDF_le_o_codigo_so_da_primeira_linha()
    {
        // Spaces around the code are trimmed. A code that is not on the first line yields null.
        Assert.Equal("15", UtilFuncs.getNumberPDF("#REXCARDID# 15 #\r\nLaudo"));
        Assert.Null(UtilFuncs.getNumberPDF("Laudo\n#REXCARDID#15#"));
    }

    [Fact]
    public void Servico_com_erro_ou_fora_do_ar_nao_grava_nada()
    {
        using (ServicoLaboratorio servico = new())
        {
            Configura(servico.Url);
            Erro recusa = new();
            // The stub refuses these made-up orders. Both calls return false but leave ErrorCode
            // at 0, which marks a refusal rather than a failure.
            Assert.False(new TasyWebServices().RegistraExamesIntegrados("1", "1", recusa));
            Assert.False(new TasyWebServices().EnviaExame("1", "1", "01/01/2026", "Laudo", "", recusa));
            Assert.Equal(0, recusa.ErrorCode);
        }

        // Nothing listens on port 9, so the query ends up in erro with a fixed message prefix and
        // writes no rows.
        Configura("http://127.0.0.1:9/LaboratorioWS");
        Erro erro = new();
        ConsultaExamesBLL.ExecutaConsulta(erro);
        Assert.NotEqual(0, erro.ErrorCode);
        Assert.StartsWith("Erro: consulta exames pendentes", erro.ErrorMessage);
        Assert.Empty(Pedidos());
    }

    [Fact]
    public void Erro_de_banco_volta_em_Erro_sem_excecao_nem_pedido_perdido()
    {
        using ServicoLaboratorio servico = new();
        // With a wrong database password, the error is caught into erro. AddExameRegistrado still
        // runs afterwards.
        Configura(servico.Url, dbpass: "errada");
        Erro erro = new();
        ConsultaExamesBLL.ExecutaConsulta(erro);
        ConsultaExamesBLL.AddExameRegistrado(erro);
        Assert.Contains("Access denied", erro.ErrorMessage);
        // Nothing was saved, so nothing was marked integrated at the service.
        Assert.DoesNotContain("registraExamesIntegrados", servico.Saida);

        // The next patient id is taken: no document, and the orders wait in Registrado.
        banco.Execute("INSERT INTO patient (p_id) VALUES ('1')");
        Configura(servico.Url);
        erro = new();
        ConsultaExamesBLL.ExecutaConsulta(erro);
        ConsultaExamesBLL.AddExameRegistrado(erro);
        // The orders were stored but the patient insert failed, so they stay at status 0.
        Assert.Contains("Duplicate entry", erro.ErrorMessage);
        Assert.Equal(new[] { "700101|1|0", "700102|2|0" }, Pedidos());

        // With that error still in erro, the next call makes each order's patient and document once.
        banco.Execute("DELETE FROM patient");
        // The leftover Duplicate entry error does not block this call. It creates exactly one
        // patient and one document per order.
        ConsultaExamesBLL.AddExameRegistrado(erro);
        Assert.Equal(new[] { "700101|1|1", "700102|2|1" }, Pedidos());
        Assert.Equal(new[] { 2, 2 }, banco.Query<int>("SELECT COUNT(*) FROM patient UNION ALL SELECT COUNT(*) FROM document"));
    }

    [Fact]
    public void EnviaExame_deixa_no_lugar_PDF_sem_codigo_ou_com_codigo_desconhecido()
    {
        // No order can be sent through port 9. One PDF has the unknown code 999, and the other has
        // its code on the second line, where it is not read.
        Configura("http://127.0.0.1:9/LaboratorioWS");
        CriaPdf(Path.Combine(repo, "desconhecido.pdf"), "#REXCARDID#999#");
        CriaPdf(Path.Combine(repo, "sem_codigo.pdf"), "Laudo", "#REXCARDID#1#");
        TextWriter console = Console.Out;
        StringWriter saida = new();
        Console.SetOut(saida);
        try
        {
            EnviaExameBLL.EnviaExame(new Erro());
        }
        finally
        {
            Console.SetOut(console);
        }
        Assert.Contains("Nº Código: 999 - Não Localizado", saida.ToString());
        // Neither PDF was moved or removed from repo.
        Assert.Equal(2, Directory.GetFiles(repo).Length);

        // With repo gone, the error message names the reports folder.
        Directory.Delete(repo, true);
        Erro erro = new();
        EnviaExameBLL.EnviaExame(erro);
        Assert.Contains("pasta de laudos", erro.ErrorMessage);
    }

    [Fact]
    public void DebugLog_nao_deixa_um_observador_de_arquivo_por_linha()
    {
        // This counts this process's open inotify handles through Linux /proc, which file watchers
        // on Linux hold.
        int Observadores() => new DirectoryInfo("/proc/self/fd").GetFileSystemInfos().Count(f => f.LinkTarget == "anon_inode:inotify");
        // A first call before counting puts anything created once into the baseline.
        DebugLog.GravaInfo("teste");
        int antes = Observadores();
        for (int i = 0; i < 10; i++)
        {
            DebugLog.GravaInfo("teste");
        }
        Assert.Equal(antes, Observadores());
    }
}
