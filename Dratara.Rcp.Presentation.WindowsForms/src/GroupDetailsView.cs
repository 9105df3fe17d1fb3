/*
 * Shows a group's details, with a read-only grid of its employees added below the fields that the
 * generic type details view builds. FillEmployees binds a copy of the list, and ClearControls
 * empties the grid after clearing the inherited fields.
 */
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Rcp.Application.Views.StandardView;
using Dratara.Rcp.Domain.Entities;

namespace Dratara.Rcp.Presentation.WindowsForms.Views
{
    /// <summary>The details of a group and the employees in it.</summary>
    public class GroupDetailsView : TypeDetailsView<Group>, IGroupDetailsView
    {
        protected GridControl gridControlEmployees;
        protected GridView gridViewEmployees;

        /// <summary>
        /// The grid gets a 200-pixel item and the view grows by the same 200, with its width fixed
        /// at 420.
        /// </summary>
        public GroupDetailsView()
        {
            gridControlEmployees = new GridControl { Name = "gridControlEmployees" };
            gridViewEmployees = new GridView { Name = "gridViewEmployees" };
            gridViewEmployees.OptionsBehavior.Editable = false;
            gridControlEmployees.MainView = gridViewEmployees;
            gridViewEmployees.Columns.Add(GridControlHelper.CreateColumn("RcpID", 1).Caption("RCP ID").Width(80));
            gridViewEmployees.Columns.Add(GridControlHelper.CreateColumn("LastName", 2).Caption("Last name").Width(150));
            gridViewEmployees.Columns.Add(GridControlHelper.CreateColumn("FirstName", 3).Caption("First name").Width(150));
            AddItem(gridControlEmployees, "Employees", 200);
            Size = new System.Drawing.Size(420, Size.Height + 200);
        }

        /// <summary>
        /// ToList binds a copy, so later changes to the passed list don't reach the grid; a null
        /// list throws.
        /// </summary>
        public void FillEmployees(IList<Employee> employees) => gridControlEmployees.DataSource = employees.ToList();

        public override void ClearControls()
        {
            // The inherited fields are cleared first, then the grid is unbound.
            base.ClearControls();
            gridControlEmployees.DataSource = null;
        }
    }
}
