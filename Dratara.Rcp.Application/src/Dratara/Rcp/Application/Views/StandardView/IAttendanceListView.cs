/*
 * Contract for the attendance list screen, through which a handler reads the user's period and
 * selection and pushes back a result table. The period is exposed both as Month and Year and as a
 * start and end date, with TimeRangeMonth as the flag between the two. The subject is given by
 * RadioGroupWho and SelectedObjectsId. Results arrive as a DataTable plus per-cell employee data,
 * and FillResult and AdjustViewGridControl both take a forReport flag, so the same grid serves
 * display and report output.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Rcp.Domain.Entities;
using Dratara.Rcp.Domain.Helpers;

namespace Dratara.Rcp.Application.Views.StandardView
{
    public interface IAttendanceListView : IView, ICommandSource
    {
        /// <summary>
        /// The caption texts below are write-only: the handler sets them and the view never reports
        /// them back.
        /// </summary>
        string GroupTimeRangeText { set; }
        string RadioMonthText { set; }
        /// <summary>
        /// Unlike its neighbours, this caption can also be read, so code can fetch the current
        /// column name after setting it.
        /// </summary>
        string LueMonthColumnName { get; set; }
        string RadioTimeRangePeriodText { set; }
        string ItemDateStartOfPeriodText { set; }
        string ItemDateEndOfPeriodText { set; }
        string GroupWhoText { set; }
        string RadioWhoEmployeesText { set; }
        string RadioWhoGroupsText { set; }
        string SelectedObjectsText { set; }
        string GroupResultText { set; }
        /// <summary>
        /// Both grid column captions can be read as well as written.
        /// </summary>
        string GridColumnDateCaption { get; set; }
        string GridColumnDayOfWeekCaption { get; set; }
        string ButtonGetResultsCaption { set; }
        string ButtonReportCaption { set; }
        string GroupOptionsText { set; }
        string ButtonOptionShowAbsences { set; }
        string ButtonOptionShowLate { set; }
        string ButtonOptionShowEarlierExits { set; }
        string ButtonOptionShowFirstAndLastEntry { set; }
        string ButtonOptionShowWorkHoursCalculatedSum { set; }
        string ButtonOptionShowBackgroundColor { set; }
        string ButtonOptionShowAbsenceNames { set; }
        string ButtonOptionShowSummary { set; }
        /// <summary>
        /// SetGroups and SetEmployees feed the two selectable sources, and the chosen ids come back
        /// through SelectedObjectsId.
        /// </summary>
        void SetGroups(List<Group> groups);
        /// <summary>
        /// Takes the result table together with per-cell employee data; forReport tells the view
        /// whether the fill is meant for report output.
        /// </summary>
        void FillResult(DataTable result, List<RowCellEmployeeAttendanceList> rowCellEmployees, bool forReport);
        void AdjustViewGridControl(bool forReport, bool showSummary);
        /// <summary>
        /// Setting, clearing and reading the active filter string form a round trip for the grid's
        /// current filter.
        /// </summary>
        void SetActiveFilterString(string activeFilterString);
        void ClearActiveFilterString();
        string ActiveFilterString { get; }
        void SetEmployees(List<Employee> employees);
        /// <summary>
        /// Ids picked in the selector, returned as a list of ints.
        /// </summary>
        List<int> SelectedObjectsId { get; }
        bool TimeRangeMonth { get; }
        /// <summary>
        /// Month and Year hold the month choice, while DateStartOfPeriod and DateEndOfPeriod hold
        /// the free range; TimeRangeMonth tells which pair applies.
        /// </summary>
        int Month { get; }
        int Year { get; }
        DateTime DateStartOfPeriod { get; }
        DateTime DateEndOfPeriod { get; }
        /// <summary>
        /// The who choice comes back as a plain int.
        /// </summary>
        int RadioGroupWho { get; }
        /// <summary>
        /// Each ActiveButton call sets the pressed state of one display option toggle to the flag
        /// the handler passes.
        /// </summary>
        void ActiveButtonShowAbsence(bool active);
        void ActiveButtonShowDelay(bool active);
        void ActiveButtonShowEarlyExit(bool active);
        void ActiveButtonShowFirstAndLastEntry(bool active);
        void ActiveButtonShowWorkHoursCalculatedSum(bool active);
        void ActiveButtonShowBackgroundColor(bool active);
        void ActiveButtonShowAbsenceNames(bool active);
        void ActiveButtonShowSummary(bool active);
        void EnableButtonBackgroundColor(bool enabled);
        /// <summary>
        /// Restores the whole selection in one call: the period mode, both dates, the who choice
        /// and the preselected ids. The ids go in as an int array but come back from
        /// SelectedObjectsId as a List&lt;int&gt;.
        /// </summary>
        void SetDefaultValues(bool timeRangeMonth, DateTime dateStartOfPeriod, DateTime dateEndOfPeriod, int who, int[] selectedIds);
        /// <summary>
        /// Enables or disables every option button at once.
        /// </summary>
        void EnableAllButtons(bool enable);
        /// <summary>
        /// Shows the report; the header, footer, author and date text are supplied by the handler
        /// as plain strings.
        /// </summary>
        void ShowReport(string header, string footer, string reportCreatedBy, string reportDateText);
    }
}
