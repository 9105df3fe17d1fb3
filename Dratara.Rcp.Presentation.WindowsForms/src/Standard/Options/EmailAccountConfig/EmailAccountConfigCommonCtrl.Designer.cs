namespace Dratara.Rcp.Presentation.WindowsForms.Views.Standard.Options.EmailAccountConfig
{
    partial class EmailAccountConfigCommonCtrl
    {
        private void InitializeComponent()
        {
            this.labelServerSMPT = new DevExpress.XtraEditors.LabelControl();
            this.labelPort = new DevExpress.XtraEditors.LabelControl();
            this.labelAdressEmail = new DevExpress.XtraEditors.LabelControl();
            this.labelLogin = new DevExpress.XtraEditors.LabelControl();
            this.labelPassword = new DevExpress.XtraEditors.LabelControl();
            this.txtServerSMPT = new DevExpress.XtraEditors.TextEdit();
            this.txtPort = new DevExpress.XtraEditors.TextEdit();
            this.txtAdressEmail = new DevExpress.XtraEditors.TextEdit();
            this.chxAuthenticationNedded = new DevExpress.XtraEditors.CheckEdit();
            this.txtLogin = new DevExpress.XtraEditors.TextEdit();
            this.txtPassword = new DevExpress.XtraEditors.TextEdit();
            this.SuspendLayout();
            this.labelServerSMPT.Location = new System.Drawing.Point(8, 11);
            this.labelServerSMPT.Text = "SMTP server:";
            this.txtServerSMPT.Location = new System.Drawing.Point(140, 8);
            this.txtServerSMPT.Name = "txtServerSMPT";
            this.txtServerSMPT.Size = new System.Drawing.Size(280, 20);
            this.labelPort.Location = new System.Drawing.Point(8, 37);
            this.labelPort.Text = "Port:";
            this.txtPort.Location = new System.Drawing.Point(140, 34);
            this.txtPort.Name = "txtPort";
            this.txtPort.Size = new System.Drawing.Size(80, 20);
            this.labelAdressEmail.Location = new System.Drawing.Point(8, 63);
            this.labelAdressEmail.Text = "E-mail address:";
            this.txtAdressEmail.Location = new System.Drawing.Point(140, 60);
            this.txtAdressEmail.Name = "txtAdressEmail";
            this.txtAdressEmail.Size = new System.Drawing.Size(280, 20);
            this.chxAuthenticationNedded.Location = new System.Drawing.Point(8, 86);
            this.chxAuthenticationNedded.Name = "chxAuthenticationNedded";
            this.chxAuthenticationNedded.Size = new System.Drawing.Size(300, 20);
            this.chxAuthenticationNedded.Text = "The server needs authentication";
            this.chxAuthenticationNedded.CheckedChanged += new System.EventHandler(this.chxAuthenticationNedded_CheckedChanged);
            this.labelLogin.Location = new System.Drawing.Point(8, 115);
            this.labelLogin.Text = "Login:";
            this.txtLogin.Location = new System.Drawing.Point(140, 112);
            this.txtLogin.Name = "txtLogin";
            this.txtLogin.Size = new System.Drawing.Size(280, 20);
            this.labelPassword.Location = new System.Drawing.Point(8, 141);
            this.labelPassword.Text = "Password:";
            this.txtPassword.Location = new System.Drawing.Point(140, 138);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Size = new System.Drawing.Size(280, 20);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.labelServerSMPT, this.txtServerSMPT, this.labelPort, this.txtPort, this.labelAdressEmail, this.txtAdressEmail,
                this.chxAuthenticationNedded, this.labelLogin, this.txtLogin, this.labelPassword, this.txtPassword });
            this.Name = "EmailAccountConfigCommonCtrl";
            this.Size = new System.Drawing.Size(430, 182);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl labelServerSMPT;
        private DevExpress.XtraEditors.LabelControl labelPort;
        private DevExpress.XtraEditors.LabelControl labelAdressEmail;
        private DevExpress.XtraEditors.LabelControl labelLogin;
        private DevExpress.XtraEditors.LabelControl labelPassword;
        private DevExpress.XtraEditors.TextEdit txtServerSMPT;
        private DevExpress.XtraEditors.TextEdit txtPort;
        private DevExpress.XtraEditors.TextEdit txtAdressEmail;
        private DevExpress.XtraEditors.CheckEdit chxAuthenticationNedded;
        private DevExpress.XtraEditors.TextEdit txtLogin;
        private DevExpress.XtraEditors.TextEdit txtPassword;
    }
}
