/*
 * Conflict view for an employee that shows the copy read before editing, the user's edit and the
 * stored copy as three grid rows with RCP number, names and e-mail.
 */
using System.Collections.Generic;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Rcp.Application.Views.StandardView;
using Employee = Dratara.Rcp.Domain.Entities.Employee;

namespace Dratara.Rcp.Presentation.WindowsForms.Views
{
    public class EmployeeOptimisticConcurrencyView : OptimisticConcurrencyView, IEmployeeOptimisticConcurrencyView
    {
        public EmployeeOptimisticConcurrencyView()
        {
            // The four columns of 80, 150, 150 and 150 pixels add up to 530, which fits within
            // 640.
            Size = new System.Drawing.Size(640, 220);
        }

        protected override void InitGridColumns()
        {
            AddColumnToGrid(GridControlHelper.CreateColumn(nameof(Employee.RcpID), 1).Caption("RCP number").Width(80));
            AddColumnToGrid(GridControlHelper.CreateColumn(nameof(Employee.FirstName), 2).Caption("First name").Width(150));
            AddColumnToGrid(GridControlHelper.CreateColumn(nameof(Employee.LastName), 3).Caption("Last name").Width(150));
            AddColumnToGrid(GridControlHelper.CreateColumn(nameof(Employee.Email), 4).Caption("E-mail").Width(150));
        }

        /// <summary>
        /// Stamps each passed entity's ConcurrencyState with its role, which changes the caller's
        /// objects, then binds them in the fixed order original, current, stored. ControlsAreFiled
        /// is set last, after the data source is in place.
        /// </summary>
        public void FillControls(Employee orginal, Employee current, Employee stored)
        {
            Orginal = orginal;
            Current = current;
            Stored = stored;
            orginal.ConcurrencyState = (byte)OptimisticConcurrencyState.Orginal;
            current.ConcurrencyState = (byte)OptimisticConcurrencyState.Current;
            stored.ConcurrencyState = (byte)OptimisticConcurrencyState.Stored;
            DataSource = new List<Employee> { orginal, current, stored };
            ControlsAreFiled = true;
        }
    }
}
