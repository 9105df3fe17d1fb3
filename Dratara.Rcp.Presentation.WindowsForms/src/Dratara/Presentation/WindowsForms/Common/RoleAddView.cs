/*
 * Builds the form for a new role: a name and a multi-line description. Getters read Text and
 * setters write EditValue. Only the name editor, tagged RoleName, shows validation errors, and it
 * takes focus first.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Dratara.Application.Views.StandardView.Common;
using Dratara.Domain.Security.Entities;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Presentation.WindowsForms.StandardView.Core;

namespace Dratara.Presentation.WindowsForms.Common
{
    public class RoleAddView : AddView, IRoleAddView
    {
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private TextEdit txtName;
        private MemoEdit txtDescription;

        public RoleAddView()
        {
            InitializeComponent();
        }

        public string RoleName { get => txtName.Text; set => txtName.EditValue = value; }

        public string Description { get => txtDescription.Text; set => txtDescription.EditValue = value; }

        public override void ShowValidatingErrors(ValidationResult validationResult) => ShowErrors(validationResult, txtName);

        protected override void SetActiveControl() => txtName.Focus();

        private void InitializeComponent()
        {
            txtName = new TextEdit { Name = "txtName", Tag = "RoleName" };
            txtDescription = new MemoEdit { Name = "txtDescription" };
            layoutControl1 = ViewLayout.Create(this, out layoutControlGroup1);
            ViewLayout.AddRows(layoutControl1, layoutControlGroup1, 0, 400, "Name", txtName, "Description", txtDescription);
            Name = "RoleAddView";
            Size = new System.Drawing.Size(400, 150);
        }
    }
}
