/*
 * Builds the form for a new operator: login, name, administrator flag, and a password typed twice
 * and masked with '*'. A button asks the events handler to pick a domain user. Getters read each
 * editor's Text and setters write its EditValue. Validation errors appear on the login and both
 * password editors, whose Tag values match the property names.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Dratara.Application.Views.StandardView.Common;
using Dratara.Domain.Security.Entities;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Presentation.WindowsForms.StandardView.Core;

namespace Dratara.Presentation.WindowsForms.Common
{
    public class OperatorAddView : AddView, IOperatorAddView
    {
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private TextEdit txtLogin;
        private TextEdit txtName;
        private CheckEdit chkAdministrator;
        private TextEdit txtPassword;
        private TextEdit txtConfirmPassword;
        private SimpleButton btnDomainUser;

        public OperatorAddView()
        {
            InitializeComponent();
        }

        public string OperatorLogin { get => txtLogin.Text; set => txtLogin.EditValue = value; }

        public string OperatorName { get => txtName.Text; set => txtName.EditValue = value; }

        public bool IsAdministrator { get => chkAdministrator.Checked; set => chkAdministrator.Checked = value; }

        public string Password { get => txtPassword.Text; set => txtPassword.EditValue = value; }

        public string ConfirmPassword { get => txtConfirmPassword.Text; set => txtConfirmPassword.EditValue = value; }

        public override void ShowValidatingErrors(ValidationResult validationResult) => ShowErrors(validationResult, txtLogin, txtPassword, txtConfirmPassword);

        /// <summary>
        /// Does nothing when the events handler does not implement IOperatorAddViewEvents.
        /// </summary>
        public void OnPickDomainUserCommand() => (EventsHandler as IOperatorAddViewEvents)?.OnPickDomainUserCommand();

        /// <summary>
        /// Focus starts on the login, the first row of the form.
        /// </summary>
        protected override void SetActiveControl() => txtLogin.Focus();

        /// <summary>
        /// The null caption puts the domain-user button on its own textless row directly under
        /// Login, so the name starts on the third row.
        /// </summary>
        private void InitializeComponent()
        {
            txtLogin = new TextEdit { Name = "txtLogin", Tag = "OperatorLogin" };
            txtName = new TextEdit { Name = "txtName" };
            chkAdministrator = new CheckEdit { Name = "chkAdministrator" };
            txtPassword = new TextEdit { Name = "txtPassword", Tag = "Password" };
            txtPassword.Properties.PasswordChar = '*';
            txtConfirmPassword = new TextEdit { Name = "txtConfirmPassword", Tag = "ConfirmPassword" };
            txtConfirmPassword.Properties.PasswordChar = '*';
            btnDomainUser = new SimpleButton { Name = "btnDomainUser", Text = "Domain user..." };
            btnDomainUser.Click += (s, e) => OnPickDomainUserCommand();
            layoutControl1 = ViewLayout.Create(this, out layoutControlGroup1);
            ViewLayout.AddRows(layoutControl1, layoutControlGroup1, 0, 400, "Login", txtLogin, null, btnDomainUser, "Name", txtName, "Administrator", chkAdministrator, "Password", txtPassword, "Confirm password", txtConfirmPassword);
            Name = "OperatorAddView";
            Size = new System.Drawing.Size(400, 230);
        }
    }
}
