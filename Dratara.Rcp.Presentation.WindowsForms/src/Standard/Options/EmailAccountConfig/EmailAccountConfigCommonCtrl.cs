/*
 * A shared panel of SMTP account editors. Each value property maps one-to-one to an editor's text
 * or check state. The Label setters let a host replace the captions. The only logic ties the login
 * and password editors to the authentication check box. It is re-evaluated on construction, on
 * every change of the check, and on SetControlsState.
 */
using System;

namespace Dratara.Rcp.Presentation.WindowsForms.Views.Standard.Options.EmailAccountConfig
{
    public partial class EmailAccountConfigCommonCtrl : DevExpress.XtraEditors.XtraUserControl
    {
        public EmailAccountConfigCommonCtrl()
        {
            InitializeComponent();
            // The check box starts unchecked, so login and password start disabled.
            EnableCredentials();
        }

        /// <summary>Login and password are enabled only when the server needs authentication.</summary>
        public void SetControlsState(bool enabled)
        {
            // The check box's own Enabled state feeds EnableCredentials. So
            // SetControlsState(false) disables login and password even when the box is checked.
            // SetControlsState(true) with the box checked enables them again.
            txtServerSMPT.Enabled = txtPort.Enabled = txtAdressEmail.Enabled = chxAuthenticationNedded.Enabled = enabled;
            EnableCredentials();
        }

        private void EnableCredentials()
        {
            // Both conditions must hold: a checked but disabled box still leaves the credentials
            // disabled.
            txtLogin.Enabled = txtPassword.Enabled = chxAuthenticationNedded.Enabled && chxAuthenticationNedded.Checked;
        }

        /// <summary>
        /// Runs on every toggle, including toggles made in code through AuthenticationNedded.
        /// </summary>
        private void chxAuthenticationNedded_CheckedChanged(object sender, EventArgs e) => EnableCredentials();

        public string ServerSMPT { get { return txtServerSMPT.Text; } set { txtServerSMPT.Text = value; } }
        public string Port { get { return txtPort.Text; } set { txtPort.Text = value; } }
        public string AdressEmail { get { return txtAdressEmail.Text; } set { txtAdressEmail.Text = value; } }
        public bool AuthenticationNedded { get { return chxAuthenticationNedded.Checked; } set { chxAuthenticationNedded.Checked = value; } }
        public string Login { get { return txtLogin.Text; } set { txtLogin.Text = value; } }
        public string Password { get { return txtPassword.Text; } set { txtPassword.Text = value; } }

        public string LabelServerSMPT { set { labelServerSMPT.Text = value; } }
        public string LabelPort { set { labelPort.Text = value; } }
        public string LabelAdressEmail { set { labelAdressEmail.Text = value; } }
        public string LabelLogin { set { labelLogin.Text = value; } }
        public string LabelPassword { set { labelPassword.Text = value; } }
        public string LabelAuthenticationNedded { set { chxAuthenticationNedded.Text = value; } }
    }
}
