/*
 * Dialog that collects an operator's login and password in two labelled text rows. The properties
 * read the typed text and write the editor values, and the login box takes focus when the dialog
 * becomes active.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Dratara.Application.Views.StandardView.Common;
using Dratara.Presentation.WindowsForms.Common;
using Dratara.Presentation.WindowsForms.StandardView.Core;

namespace Dratara.Rcp.Presentation.WindowsForms.Views
{
    /// <summary>The operator's login and password.</summary>
    public class LoginView : DialogView, ILoginView
    {
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private TextEdit txtLogin;
        private TextEdit txtPassword;

        public LoginView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Reads the displayed Text but writes EditValue.
        /// </summary>
        public string OperatorLogin { get => txtLogin.Text; set => txtLogin.EditValue = value; }

        public string Password { get => txtPassword.Text; set => txtPassword.EditValue = value; }

        protected override void SetActiveControl() => txtLogin.Focus();

        private void InitializeComponent()
        {
            txtLogin = new TextEdit { Name = "txtLogin" };
            txtPassword = new TextEdit { Name = "txtPassword" };
            txtPassword.Properties.PasswordChar = '*';
            layoutControl1 = ViewLayout.Create(this, out layoutControlGroup1);
            ViewLayout.AddRows(layoutControl1, layoutControlGroup1, 0, 400, "Login", txtLogin, "Password", txtPassword);
            Name = "LoginView";
            Size = new System.Drawing.Size(400, 130);
        }
    }
}
