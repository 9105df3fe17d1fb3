/*
 * Shows leave entitlements by year. CreateTabYearControl builds the year selector, with a flag for
 * a continuous calendar, and FillYear and GetSelectedYear set and read the year. FillControls
 * loads the leave rows, and SelectedLeave returns the chosen one. ShowHistoricalDetailsView takes
 * a list of leaves to display. GetReportView returns a DevExpress IPrintable for printing.
 */
using System.Collections.Generic;
using DevExpress.XtraPrinting;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Rcp.Domain.Entities;

namespace Dratara.Rcp.Application.Views.StandardView
{
    public interface IEmployeeLeaveListView : IListView
    {
        void CreateTabYearControl(bool IsContinuousCalendar);
        void FillYear(int year);
        int GetSelectedYear();
        EmployeeLeave SelectedLeave();
        void ShowHistoricalDetailsView(IList<EmployeeLeave> employeeLeaves);
        void FillControls(IList<EmployeeLeave> employeeLeaves);
        string GridColumnAbsenceTypeColorCaption { get; set; }
        string GridColumnAbsenceTypeCodeCaption { get; set; }
        string GridColumnAbsenceTypeNameCaption { get; set; }
        string GridColumnDayCountCaption { get; set; }
        string GridColumnLeftFromPreviousCaption { get; set; }
        string GridColumnUsedCaption { get; set; }
        string GridColumnRemainingCaption { get; set; }
        string GridColumnIncludeIntoWorkingHoursCaption { get; set; }
        string ToolbarItemStaticYearText { set; }
        string ToolbarItemDynamicYearText { set; }
        string ToolbarItemYearText { get; set; }
        string ShowLeaveHistoricalDetailsButtonCaption { get; set; }
        IPrintable GetReportView();
    }
}
