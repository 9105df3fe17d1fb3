/*
 * Defines the grid columns of the leave conflict view: absence type, year, days and days from the
 * previous year, in that order, each with a fixed caption and width.
 */
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Rcp.Application.Views.StandardView;
using Dratara.Rcp.Domain.Entities;

namespace Dratara.Rcp.Presentation.WindowsForms.Views
{
    /// <summary>The leave as the user began editing it, as the user changed it, and as another user stored it.</summary>
    public class EmployeeLeaveOptimisticConcurrencyView : TypeOptimisticConcurrencyView<EmployeeLeave>, IEmployeeLeaveOptimisticConcurrencyView
    {
        protected override void InitGridColumns()
        {
            // Binds LeaveTypeName but captions it "Absence type", matching the lookup label of the
            // leave add form.
            AddColumnToGrid(GridControlHelper.CreateColumn(nameof(EmployeeLeave.LeaveTypeName), 1).Caption("Absence type").Width(150));
            AddColumnToGrid(GridControlHelper.CreateColumn(nameof(EmployeeLeave.Year), 2).Caption("Year").Width(60));
            AddColumnToGrid(GridControlHelper.CreateColumn(nameof(EmployeeLeave.DayCount), 3).Caption("Days").Width(60));
            AddColumnToGrid(GridControlHelper.CreateColumn(nameof(EmployeeLeave.PreviousYearLeaveDayCount), 4).Caption("From previous year").Width(120));
        }
    }
}
