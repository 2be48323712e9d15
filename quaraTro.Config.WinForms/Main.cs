using MySql.Data.MySqlClient;
using Newtonsoft.Json;
using quaraTro.Config.WinForms.TasyWS;
using System;
using System.IO;
using System.ServiceModel;
using System.Windows.Forms;

namespace quaraTro.Config.WinForms
{
    /// <summary>
    /// Edits the settings file that the batch reads, under the current folder, and tests the
    /// database and the lab web service with the values typed in. Every outcome shows in the status
    /// line at the bottom.
    /// </summary>
    public partial class Main : Form
    {
        #region --[Var]
        private static readonly string ArquivoConfig = Path.Combine("data", "monitor_config.json");
        #endregion

        public Main()
        {
            InitializeComponent();

            if (File.Exists(ArquivoConfig))
            {
                try
                {
                    ConfigModel config = JsonConvert.DeserializeObject<ConfigModel>(Cript_Base64.Base64Decode(File.ReadAllText(ArquivoConfig)));
                    txtDbhost.Text = config.Dbhost;
                    txtDbport.Text = config.Dbport;
                    txtDbdatabase.Text = config.Dbdatabase;
                    txtDbuser.Text = config.Dbuser;
                    txtDbpass.Text = config.Dbpass;
                    txtWsurl.Text = config.Wsurl;
                    txtWsuser.Text = config.Wsuser;
                    txtWspass.Text = config.Wspass;
                    txtWsdatabase.Text = config.Wsdatabase;
                    txtWssetor.Text = config.Wssetor;
                    txtWsproc.Text = config.Wsproc;
                    txtRepodir.Text = config.Repodir;
                    txtRepoKLP.Text = config.RepoKLP;
                    txtTimeget.Text = config.Timeget;
                    txtTimeset.Text = config.Timeset;
                    lblStatus.Text = "Configurações carregadas de " + Path.GetFullPath(ArquivoConfig);
                }
                catch (Exception ex)
                {
                    lblStatus.Text = "Erro lendo as configurações: " + ex.Message;
                }
            }
        }

        #region --[BOTÕES]
        /// <summary>
        /// Every save gets a new ID, since the batch logs reloaded settings only when the ID
        /// changes. An empty box is saved as null, a value never set.
        /// </summary>
        private void btnSalvar_Click(object sender, EventArgs e)
        {
            try
            {
                ConfigModel config = new ConfigModel
                {
                    ID = Guid.NewGuid().ToString(),
                    Dbhost = Valor(txtDbhost),
                    Dbport = Valor(txtDbport),
                    Dbdatabase = Valor(txtDbdatabase),
                    Dbuser = Valor(txtDbuser),
                    Dbpass = Valor(txtDbpass),
                    Wsurl = Valor(txtWsurl),
                    Wsuser = Valor(txtWsuser),
                    Wspass = Valor(txtWspass),
                    Wsdatabase = Valor(txtWsdatabase),
                    Wssetor = Valor(txtWssetor),
                    Wsproc = Valor(txtWsproc),
                    Repodir = Valor(txtRepodir),
                    RepoKLP = Valor(txtRepoKLP),
                    Timeget = Valor(txtTimeget),
                    Timeset = Valor(txtTimeset)
                };
                Directory.CreateDirectory("data");
                File.WriteAllText(ArquivoConfig, Cript_Base64.Base64Encode(JsonConvert.SerializeObject(config)));
                lblStatus.Text = "Configurações salvas em " + Path.GetFullPath(ArquivoConfig);
            }
            catch (Exception ex)
            {
                lblStatus.Text = "Erro salvando as configurações: " + ex.Message;
            }
        }

        /// <summary>
        /// Connects as the batch does and creates the examespendentes table when it is missing.
        /// </summary>
        private void btnTestarBanco_Click(object sender, EventArgs e)
        {
            try
            {
                string strConnection = "Server=" + txtDbhost.Text + ";Port=" + txtDbport.Text + ";User Id=" + txtDbuser.Text + ";Password=" + txtDbpass.Text + ";Database=" + txtDbdatabase.Text;
                using (MySqlConnection conexaoBD = new MySqlConnection(strConnection))
                {
                    conexaoBD.Open();
                    if (ScriptDAO.ValidateExists("examespendentes", conexaoBD))
                    {
                        lblStatus.Text = "Banco OK: tabela examespendentes existente";
                    }
                    else if (ScriptDAO.Execute(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "script_mariadb", "examespendentes.sql")), conexaoBD))
                    {
                        lblStatus.Text = "Banco OK: tabela examespendentes criada";
                    }
                    else
                    {
                        lblStatus.Text = "Erro no banco: a tabela examespendentes não pôde ser criada";
                    }
                }
            }
            catch (Exception ex)
            {
                lblStatus.Text = "Erro no banco: " + ex.Message;
            }
        }

        /// <summary>
        /// Asks the service for the pending orders and shows its answer. The sync call is used,
        /// since the Task ones fail under Mono.
        /// </summary>
        private void btnTestarWS_Click(object sender, EventArgs e)
        {
            try
            {
                LaboratorioWSPortTypeClient cliente = new LaboratorioWSPortTypeClient(new BasicHttpBinding(), new EndpointAddress(txtWsurl.Text));
                lblStatus.Text = "Serviço OK: " + cliente.obterListaExamesPendentes(txtWsuser.Text, txtWspass.Text, txtWsdatabase.Text);
            }
            catch (Exception ex)
            {
                lblStatus.Text = "Erro no serviço: " + ex.Message;
            }
        }
        #endregion

        private static string Valor(TextBox caixa)
        {
            return caixa.Text.Length > 0 ? caixa.Text : null;
        }
    }
}
