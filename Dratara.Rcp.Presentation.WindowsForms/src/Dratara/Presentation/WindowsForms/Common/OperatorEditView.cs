/*
 * Builds the edit form for an existing operator's login, name and administrator flag, with no
 * password fields. Getters read Text and setters write EditValue.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Dratara.Application.Views.StandardView.Common;
using Dratara.Domain.Security.Entities;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Presentation.WindowsForms.StandardView.Core;

namespace Dratara.Presentation.WindowsForms.Common
{
    public class OperatorEditView : EditView, IOperatorEditView
    {
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private TextEdit txtLogin;
        private TextEdit txtName;
        private CheckEdit chkAdministrator;

        public OperatorEditView()
        {
            InitializeComponent();
        }

        public string OperatorLogin { get => txtLogin.Text; set => txtLogin.EditValue = value; }

        public string OperatorName { get => txtName.Text; set => txtName.EditValue = value; }

        public bool IsAdministrator { get => chkAdministrator.Checked; set => chkAdministrator.Checked = value; }

        /// <summary>
        /// Only the login editor receives validation errors. Its Tag is OperatorLogin.
        /// </summary>
        public override void ShowValidatingErrors(ValidationResult validationResult) => ShowErrors(validationResult, txtLogin);

        protected override void SetActiveControl() => txtLogin.Focus();

        private void InitializeComponent()
        {
            txtLogin = new TextEdit { Name = "txtLogin", Tag = "OperatorLogin" };
            txtName = new TextEdit { Name = "txtName" };
            chkAdministrator = new CheckEdit { Name = "chkAdministrator" };
            layoutControl1 = ViewLayout.Create(this, out layoutControlGroup1);
            ViewLayout.AddRows(layoutControl1, layoutControlGroup1, 0, 400, "Login", txtLogin, "Name", txtName, "Administrator", chkAdministrator);
            Name = "OperatorEditView";
            Size = new System.Drawing.Size(400, 150);
        }
    }
}
