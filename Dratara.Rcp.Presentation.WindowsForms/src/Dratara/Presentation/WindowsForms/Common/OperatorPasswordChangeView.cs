/*
 * Builds a password form with a read-only login and the new password typed twice, both masked with
 * '*'. The constructor flag only chooses the caption. Validation errors go to the two password
 * editors.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Dratara.Application.Views.StandardView.Common;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Presentation.WindowsForms.StandardView.Core;

namespace Dratara.Presentation.WindowsForms.Common
{
    /// <summary>A new password of an operator, typed twice; at login it asks for the operator's own new password.</summary>
    public class OperatorPasswordChangeView : EditView, IOperatorPasswordChangeView
    {
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private TextEdit txtLogin;
        private TextEdit txtNewPassword;
        private TextEdit txtConfirmPassword;

        public OperatorPasswordChangeView(bool isPasswordChangeAtLoginView)
        {
            InitializeComponent();
            Caption = isPasswordChangeAtLoginView ? "Set your new password" : "Change password";
        }

        /// <summary>
        /// Login can only be written. The view never reads it back.
        /// </summary>
        public string OperatorLogin { set => txtLogin.EditValue = value; }

        public string NewPassword { get => txtNewPassword.Text; set => txtNewPassword.EditValue = value; }

        public string ConfirmPassword { get => txtConfirmPassword.Text; set => txtConfirmPassword.EditValue = value; }

        public override void ShowValidatingErrors(ValidationResult validationResult) => ShowErrors(validationResult, txtNewPassword, txtConfirmPassword);

        /// <summary>
        /// Focus starts on the new password because the login cannot be edited.
        /// </summary>
        protected override void SetActiveControl() => txtNewPassword.Focus();

        private void InitializeComponent()
        {
            txtLogin = new TextEdit { Name = "txtLogin" };
            txtLogin.Properties.ReadOnly = true;
            txtNewPassword = new TextEdit { Name = "txtNewPassword", Tag = "NewPassword" };
            txtNewPassword.Properties.PasswordChar = '*';
            txtConfirmPassword = new TextEdit { Name = "txtConfirmPassword", Tag = "ConfirmPassword" };
            txtConfirmPassword.Properties.PasswordChar = '*';
            layoutControl1 = ViewLayout.Create(this, out layoutControlGroup1);
            ViewLayout.AddRows(layoutControl1, layoutControlGroup1, 0, 400, "Login", txtLogin, "New password", txtNewPassword, "Confirm password", txtConfirmPassword);
            Name = "OperatorPasswordChangeView";
            Size = new System.Drawing.Size(400, 150);
        }
    }
}
