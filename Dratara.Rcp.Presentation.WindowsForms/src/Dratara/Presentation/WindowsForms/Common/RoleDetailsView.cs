/*
 * Displays a role's name and description as read-only rows from row 2 on, at y 52. It uses the
 * layout inherited from DetailsView. ClearControls sets both editors to null.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Dratara.Application.Views.StandardView.Common;
using Dratara.Domain.Security.Entities;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Presentation.WindowsForms.StandardView.Core;

namespace Dratara.Presentation.WindowsForms.Common
{
    public class RoleDetailsView : DetailsView, IRoleDetailsView
    {
        private TextEdit txtName;
        private MemoEdit txtDescription;

        public RoleDetailsView()
        {
            InitializeComponent();
        }

        public void FillControls(Role role)
        {
            txtName.EditValue = role.Name;
            txtDescription.EditValue = role.Description;
        }

        public override void ClearControls() => txtName.EditValue = txtDescription.EditValue = null;

        private void InitializeComponent()
        {
            txtName = new TextEdit { Name = "txtName" };
            txtName.Properties.ReadOnly = true;
            txtDescription = new MemoEdit { Name = "txtDescription" };
            txtDescription.Properties.ReadOnly = true;
            ViewLayout.AddRows(layoutControl1, layoutControlGroup1, 2, 400, "Name", txtName, "Description", txtDescription);
            Name = "RoleDetailsView";
        }
    }
}
