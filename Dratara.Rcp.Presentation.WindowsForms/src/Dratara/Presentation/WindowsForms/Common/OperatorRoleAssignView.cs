/*
 * Shows a grid of roles to choose from, with Name and Description columns. The grid is bound to a
 * BindingList held in _roles. Row IDs, updates and deletion marks all work on that list.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Dratara.Application.Views.StandardView.Common;
using Dratara.Domain.Security.Entities;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Presentation.WindowsForms.StandardView.Core;

namespace Dratara.Presentation.WindowsForms.Common
{
    public class OperatorRoleAssignView : AssignView, IOperatorRoleAssignView
    {
        private System.ComponentModel.BindingList<Role> _roles;

        public OperatorRoleAssignView()
        {
            Name = "OperatorRoleAssignView";
            Size = new System.Drawing.Size(450, 330);
        }

        protected override void InitGridColumns()
        {
            AddColumnToGrid(new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "Name", Caption = "Name", VisibleIndex = 1, Width = 150 });
            AddColumnToGrid(new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "Description", Caption = "Description", VisibleIndex = 2, Width = 250 });
        }

        public void FillControls(Role[] roles)
        {
            // The array is copied into a new list, so later changes to _roles leave the caller's
            // array unchanged.
            _roles = new System.ComponentModel.BindingList<Role>(new System.Collections.Generic.List<Role>(roles));
            DataSource = _roles;
        }

        /// <summary>
        /// Returns null, not a number, when no Role is focused.
        /// </summary>
        public override object GetSelectedRowId() => (FocusedRow as Role)?.ID;

        /// <summary>
        /// Each selected row handle becomes its role's ID, boxed as object.
        /// </summary>
        public override object[] GetSelectedRowIds() => System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Select(GetSelectedRowsHandles(), h => (object)((Role)GetRow(h)).ID));

        /// <summary>
        /// Finds the focused role by reference and replaces it with data.
        /// </summary>
        public override void UpdateSelectedRow(object data) => _roles[_roles.IndexOf((Role)FocusedRow)] = (Role)data;

        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            if (FocusedRow is Role role)
                role.State = Dratara.Domain.Core.EntityState.Deleted;
            // The bindings are reset even when no role is focused, so the grid redraws.
            _roles.ResetBindings();
        }
    }
}
