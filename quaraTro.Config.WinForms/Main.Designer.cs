namespace quaraTro.Config.WinForms
{
    partial class Main
    {
        /// <summary>
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Windows Form Designer

        private void InitializeComponent()
        {
            this.lblDbhost = new System.Windows.Forms.Label();
            this.txtDbhost = new System.Windows.Forms.TextBox();
            this.lblDbport = new System.Windows.Forms.Label();
            this.txtDbport = new System.Windows.Forms.TextBox();
            this.lblDbdatabase = new System.Windows.Forms.Label();
            this.txtDbdatabase = new System.Windows.Forms.TextBox();
            this.lblDbuser = new System.Windows.Forms.Label();
            this.txtDbuser = new System.Windows.Forms.TextBox();
            this.lblDbpass = new System.Windows.Forms.Label();
            this.txtDbpass = new System.Windows.Forms.TextBox();
            this.lblWsurl = new System.Windows.Forms.Label();
            this.txtWsurl = new System.Windows.Forms.TextBox();
            this.lblWsuser = new System.Windows.Forms.Label();
            this.txtWsuser = new System.Windows.Forms.TextBox();
            this.lblWspass = new System.Windows.Forms.Label();
            this.txtWspass = new System.Windows.Forms.TextBox();
            this.lblWsdatabase = new System.Windows.Forms.Label();
            this.txtWsdatabase = new System.Windows.Forms.TextBox();
            this.lblWssetor = new System.Windows.Forms.Label();
            this.txtWssetor = new System.Windows.Forms.TextBox();
            this.lblWsproc = new System.Windows.Forms.Label();
            this.txtWsproc = new System.Windows.Forms.TextBox();
            this.lblRepodir = new System.Windows.Forms.Label();
            this.txtRepodir = new System.Windows.Forms.TextBox();
            this.lblRepoKLP = new System.Windows.Forms.Label();
            this.txtRepoKLP = new System.Windows.Forms.TextBox();
            this.lblTimeget = new System.Windows.Forms.Label();
            this.txtTimeget = new System.Windows.Forms.TextBox();
            this.lblTimeset = new System.Windows.Forms.Label();
            this.txtTimeset = new System.Windows.Forms.TextBox();
            this.btnSalvar = new System.Windows.Forms.Button();
            this.btnTestarBanco = new System.Windows.Forms.Button();
            this.btnTestarWS = new System.Windows.Forms.Button();
            this.lblStatus = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblDbhost
            // 
            this.lblDbhost.Location = new System.Drawing.Point(12, 15);
            this.lblDbhost.Name = "lblDbhost";
            this.lblDbhost.Size = new System.Drawing.Size(170, 20);
            this.lblDbhost.Text = "Servidor do banco";
            // 
            // txtDbhost
            // 
            this.txtDbhost.Location = new System.Drawing.Point(190, 12);
            this.txtDbhost.Name = "txtDbhost";
            this.txtDbhost.Size = new System.Drawing.Size(330, 20);
            // 
            // lblDbport
            // 
            this.lblDbport.Location = new System.Drawing.Point(12, 43);
            this.lblDbport.Name = "lblDbport";
            this.lblDbport.Size = new System.Drawing.Size(170, 20);
            this.lblDbport.Text = "Porta do banco";
            // 
            // txtDbport
            // 
            this.txtDbport.Location = new System.Drawing.Point(190, 40);
            this.txtDbport.Name = "txtDbport";
            this.txtDbport.Size = new System.Drawing.Size(330, 20);
            // 
            // lblDbdatabase
            // 
            this.lblDbdatabase.Location = new System.Drawing.Point(12, 71);
            this.lblDbdatabase.Name = "lblDbdatabase";
            this.lblDbdatabase.Size = new System.Drawing.Size(170, 20);
            this.lblDbdatabase.Text = "Nome do banco";
            // 
            // txtDbdatabase
            // 
            this.txtDbdatabase.Location = new System.Drawing.Point(190, 68);
            this.txtDbdatabase.Name = "txtDbdatabase";
            this.txtDbdatabase.Size = new System.Drawing.Size(330, 20);
            // 
            // lblDbuser
            // 
            this.lblDbuser.Location = new System.Drawing.Point(12, 99);
            this.lblDbuser.Name = "lblDbuser";
            this.lblDbuser.Size = new System.Drawing.Size(170, 20);
            this.lblDbuser.Text = "Usuário do banco";
            // 
            // txtDbuser
            // 
            this.txtDbuser.Location = new System.Drawing.Point(190, 96);
            this.txtDbuser.Name = "txtDbuser";
            this.txtDbuser.Size = new System.Drawing.Size(330, 20);
            // 
            // lblDbpass
            // 
            this.lblDbpass.Location = new System.Drawing.Point(12, 127);
            this.lblDbpass.Name = "lblDbpass";
            this.lblDbpass.Size = new System.Drawing.Size(170, 20);
            this.lblDbpass.Text = "Senha do banco";
            // 
            // txtDbpass
            // 
            this.txtDbpass.Location = new System.Drawing.Point(190, 124);
            this.txtDbpass.Name = "txtDbpass";
            this.txtDbpass.Size = new System.Drawing.Size(330, 20);
            this.txtDbpass.UseSystemPasswordChar = true;
            // 
            // lblWsurl
            // 
            this.lblWsurl.Location = new System.Drawing.Point(12, 155);
            this.lblWsurl.Name = "lblWsurl";
            this.lblWsurl.Size = new System.Drawing.Size(170, 20);
            this.lblWsurl.Text = "URL do serviço";
            // 
            // txtWsurl
            // 
            this.txtWsurl.Location = new System.Drawing.Point(190, 152);
            this.txtWsurl.Name = "txtWsurl";
            this.txtWsurl.Size = new System.Drawing.Size(330, 20);
            // 
            // lblWsuser
            // 
            this.lblWsuser.Location = new System.Drawing.Point(12, 183);
            this.lblWsuser.Name = "lblWsuser";
            this.lblWsuser.Size = new System.Drawing.Size(170, 20);
            this.lblWsuser.Text = "Usuário do serviço";
            // 
            // txtWsuser
            // 
            this.txtWsuser.Location = new System.Drawing.Point(190, 180);
            this.txtWsuser.Name = "txtWsuser";
            this.txtWsuser.Size = new System.Drawing.Size(330, 20);
            // 
            // lblWspass
            // 
            this.lblWspass.Location = new System.Drawing.Point(12, 211);
            this.lblWspass.Name = "lblWspass";
            this.lblWspass.Size = new System.Drawing.Size(170, 20);
            this.lblWspass.Text = "Senha do serviço";
            // 
            // txtWspass
            // 
            this.txtWspass.Location = new System.Drawing.Point(190, 208);
            this.txtWspass.Name = "txtWspass";
            this.txtWspass.Size = new System.Drawing.Size(330, 20);
            this.txtWspass.UseSystemPasswordChar = true;
            // 
            // lblWsdatabase
            // 
            this.lblWsdatabase.Location = new System.Drawing.Point(12, 239);
            this.lblWsdatabase.Name = "lblWsdatabase";
            this.lblWsdatabase.Size = new System.Drawing.Size(170, 20);
            this.lblWsdatabase.Text = "Usuário banco (serviço)";
            // 
            // txtWsdatabase
            // 
            this.txtWsdatabase.Location = new System.Drawing.Point(190, 236);
            this.txtWsdatabase.Name = "txtWsdatabase";
            this.txtWsdatabase.Size = new System.Drawing.Size(330, 20);
            // 
            // lblWssetor
            // 
            this.lblWssetor.Location = new System.Drawing.Point(12, 267);
            this.lblWssetor.Name = "lblWssetor";
            this.lblWssetor.Size = new System.Drawing.Size(170, 20);
            this.lblWssetor.Text = "Setor de atendimento";
            // 
            // txtWssetor
            // 
            this.txtWssetor.Location = new System.Drawing.Point(190, 264);
            this.txtWssetor.Name = "txtWssetor";
            this.txtWssetor.Size = new System.Drawing.Size(330, 20);
            // 
            // lblWsproc
            // 
            this.lblWsproc.Location = new System.Drawing.Point(12, 295);
            this.lblWsproc.Name = "lblWsproc";
            this.lblWsproc.Size = new System.Drawing.Size(170, 20);
            this.lblWsproc.Text = "Procedimentos internos";
            // 
            // txtWsproc
            // 
            this.txtWsproc.Location = new System.Drawing.Point(190, 292);
            this.txtWsproc.Name = "txtWsproc";
            this.txtWsproc.Size = new System.Drawing.Size(330, 20);
            // 
            // lblRepodir
            // 
            this.lblRepodir.Location = new System.Drawing.Point(12, 323);
            this.lblRepodir.Name = "lblRepodir";
            this.lblRepodir.Size = new System.Drawing.Size(170, 20);
            this.lblRepodir.Text = "Pasta dos laudos (PDF)";
            // 
            // txtRepodir
            // 
            this.txtRepodir.Location = new System.Drawing.Point(190, 320);
            this.txtRepodir.Name = "txtRepodir";
            this.txtRepodir.Size = new System.Drawing.Size(330, 20);
            // 
            // lblRepoKLP
            // 
            this.lblRepoKLP.Location = new System.Drawing.Point(12, 351);
            this.lblRepoKLP.Name = "lblRepoKLP";
            this.lblRepoKLP.Size = new System.Drawing.Size(170, 20);
            this.lblRepoKLP.Text = "Pasta KLP";
            // 
            // txtRepoKLP
            // 
            this.txtRepoKLP.Location = new System.Drawing.Point(190, 348);
            this.txtRepoKLP.Name = "txtRepoKLP";
            this.txtRepoKLP.Size = new System.Drawing.Size(330, 20);
            // 
            // lblTimeget
            // 
            this.lblTimeget.Location = new System.Drawing.Point(12, 379);
            this.lblTimeget.Name = "lblTimeget";
            this.lblTimeget.Size = new System.Drawing.Size(170, 20);
            this.lblTimeget.Text = "Intervalo de consulta (s)";
            // 
            // txtTimeget
            // 
            this.txtTimeget.Location = new System.Drawing.Point(190, 376);
            this.txtTimeget.Name = "txtTimeget";
            this.txtTimeget.Size = new System.Drawing.Size(330, 20);
            // 
            // lblTimeset
            // 
            this.lblTimeset.Location = new System.Drawing.Point(12, 407);
            this.lblTimeset.Name = "lblTimeset";
            this.lblTimeset.Size = new System.Drawing.Size(170, 20);
            this.lblTimeset.Text = "Intervalo de envio (s)";
            // 
            // txtTimeset
            // 
            this.txtTimeset.Location = new System.Drawing.Point(190, 404);
            this.txtTimeset.Name = "txtTimeset";
            this.txtTimeset.Size = new System.Drawing.Size(330, 20);
            // 
            // btnSalvar
            // 
            this.btnSalvar.Location = new System.Drawing.Point(190, 440);
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Size = new System.Drawing.Size(106, 28);
            this.btnSalvar.Text = "Salvar";
            this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
            // 
            // btnTestarBanco
            // 
            this.btnTestarBanco.Location = new System.Drawing.Point(302, 440);
            this.btnTestarBanco.Name = "btnTestarBanco";
            this.btnTestarBanco.Size = new System.Drawing.Size(106, 28);
            this.btnTestarBanco.Text = "Testar banco";
            this.btnTestarBanco.Click += new System.EventHandler(this.btnTestarBanco_Click);
            // 
            // btnTestarWS
            // 
            this.btnTestarWS.Location = new System.Drawing.Point(414, 440);
            this.btnTestarWS.Name = "btnTestarWS";
            this.btnTestarWS.Size = new System.Drawing.Size(106, 28);
            this.btnTestarWS.Text = "Testar WS";
            this.btnTestarWS.Click += new System.EventHandler(this.btnTestarWS_Click);
            // 
            // lblStatus
            // 
            this.lblStatus.AutoEllipsis = true;
            this.lblStatus.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblStatus.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(534, 40);
            // 
            // Main
            // 
            this.ClientSize = new System.Drawing.Size(534, 532);
            this.Controls.Add(this.lblDbhost);
            this.Controls.Add(this.txtDbhost);
            this.Controls.Add(this.lblDbport);
            this.Controls.Add(this.txtDbport);
            this.Controls.Add(this.lblDbdatabase);
            this.Controls.Add(this.txtDbdatabase);
            this.Controls.Add(this.lblDbuser);
            this.Controls.Add(this.txtDbuser);
            this.Controls.Add(this.lblDbpass);
            this.Controls.Add(this.txtDbpass);
            this.Controls.Add(this.lblWsurl);
            this.Controls.Add(this.txtWsurl);
            this.Controls.Add(this.lblWsuser);
            this.Controls.Add(this.txtWsuser);
            this.Controls.Add(this.lblWspass);
            this.Controls.Add(this.txtWspass);
            this.Controls.Add(this.lblWsdatabase);
            this.Controls.Add(this.txtWsdatabase);
            this.Controls.Add(this.lblWssetor);
            this.Controls.Add(this.txtWssetor);
            this.Controls.Add(this.lblWsproc);
            this.Controls.Add(this.txtWsproc);
            this.Controls.Add(this.lblRepodir);
            this.Controls.Add(this.txtRepodir);
            this.Controls.Add(this.lblRepoKLP);
            this.Controls.Add(this.txtRepoKLP);
            this.Controls.Add(this.lblTimeget);
            this.Controls.Add(this.txtTimeget);
            this.Controls.Add(this.lblTimeset);
            this.Controls.Add(this.txtTimeset);
            this.Controls.Add(this.btnSalvar);
            this.Controls.Add(this.btnTestarBanco);
            this.Controls.Add(this.btnTestarWS);
            this.Controls.Add(this.lblStatus);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "Main";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Configuração da Integração";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblDbhost;
        private System.Windows.Forms.TextBox txtDbhost;
        private System.Windows.Forms.Label lblDbport;
        private System.Windows.Forms.TextBox txtDbport;
        private System.Windows.Forms.Label lblDbdatabase;
        private System.Windows.Forms.TextBox txtDbdatabase;
        private System.Windows.Forms.Label lblDbuser;
        private System.Windows.Forms.TextBox txtDbuser;
        private System.Windows.Forms.Label lblDbpass;
        private System.Windows.Forms.TextBox txtDbpass;
        private System.Windows.Forms.Label lblWsurl;
        private System.Windows.Forms.TextBox txtWsurl;
        private System.Windows.Forms.Label lblWsuser;
        private System.Windows.Forms.TextBox txtWsuser;
        private System.Windows.Forms.Label lblWspass;
        private System.Windows.Forms.TextBox txtWspass;
        private System.Windows.Forms.Label lblWsdatabase;
        private System.Windows.Forms.TextBox txtWsdatabase;
        private System.Windows.Forms.Label lblWssetor;
        private System.Windows.Forms.TextBox txtWssetor;
        private System.Windows.Forms.Label lblWsproc;
        private System.Windows.Forms.TextBox txtWsproc;
        private System.Windows.Forms.Label lblRepodir;
        private System.Windows.Forms.TextBox txtRepodir;
        private System.Windows.Forms.Label lblRepoKLP;
        private System.Windows.Forms.TextBox txtRepoKLP;
        private System.Windows.Forms.Label lblTimeget;
        private System.Windows.Forms.TextBox txtTimeget;
        private System.Windows.Forms.Label lblTimeset;
        private System.Windows.Forms.TextBox txtTimeset;
        private System.Windows.Forms.Button btnSalvar;
        private System.Windows.Forms.Button btnTestarBanco;
        private System.Windows.Forms.Button btnTestarWS;
        private System.Windows.Forms.Label lblStatus;
    }
}
