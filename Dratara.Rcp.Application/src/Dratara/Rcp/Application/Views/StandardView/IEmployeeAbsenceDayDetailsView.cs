/*
 * Declares the employee attendance history screen. The caller loads calendar days, a calendar, the
 * event log and TaWorkHistoryWrapper results, then reads the user's selections back from its grids
 * and navigator. Several grids each expose a selected row, a proposed date and an IPrintable
 * control, so reports and exports can use whichever grid is wanted. The view itself holds the date
 * range: it is written through SetLastSelectedDateRange and the range properties and read back as
 * LastSelectedDateRange. Most other members are write-only captions for the tabs, grids, popup
 * menus and date-range dialog.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraPrinting;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Rcp.Application.Services.CalculationEngine.Common;
using Dratara.Rcp.Domain.Entities;

namespace Dratara.Rcp.Application.Views.StandardView
{
    public interface IEmployeeAbsenceDayDetailsView : IDetailsView
    {
        /// <summary>
        /// FillAbsenceDays receives the day list together with the calculation results, while
        /// FillCalculationResults takes the results alone, so results can be passed without the day
        /// list.
        /// </summary>
        void FillAbsenceDays(IList<DayBase> calendarDays, TaWorkHistoryWrapper calculationResults);
        /// <summary>
        /// Start and end are separate DateTime values, and the interface does not require start to
        /// come before end.
        /// </summary>
        void FillAbsenceCalendarDateRange(DateTime startDate, DateTime endDate);
        void FillCalendar(Calendar calendar);
        void FillDateRangeText(string dateRangeText);
        void FillCalendarName(string calendarName);
        void FillEventsLog(IList<EventLogEntry> eventslist);
        void FillCalculationResults(TaWorkHistoryWrapper calculationResults);
        void SetRowsToSelectedDate(DateTime date);
        /// <summary>
        /// The range is read as one EmployeeWorkHistoryDateRange but written through
        /// SetLastSelectedDateRange with start, end and an EmployeeWorkHistoryDateRangeType,
        /// because this property has no setter.
        /// </summary>
        EmployeeWorkHistoryDateRange LastSelectedDateRange { get; }
        void SetLastSelectedDateRange(DateTime startTime, DateTime endTime, EmployeeWorkHistoryDateRangeType dateRangeType);
        /// <summary>
        /// SelectedEventId is a plain int, so the getter cannot use null to signal an empty
        /// selection.
        /// </summary>
        int SelectedEventId { get; }
        /// <summary>
        /// There is one proposed DateTime per grid (days details, list of days and total times),
        /// and none of them is nullable.
        /// </summary>
        DateTime ProposeDateTimeFromHistoryDaysDetails { get; }
        DateTime ProposeDateTimeFromHistoryListOfDays { get; }
        DateTime ProposeDateTimeFromHistoryTotalTimes { get; }
        void ShowAbsenceCalendar();
        void HideAbsenceCalendar();
        /// <summary>
        /// A single flag covers the whole screen, so enabling and disabling are the same call.
        /// </summary>
        void SetControlsEnabled(bool state);
        /// <summary>
        /// The event log list and details are exposed as child views, so code can drive them
        /// through their own interfaces instead of this one.
        /// </summary>
        IEventLogEntryListView EventLogEntryListView { get; }
        IEventLogEntryDetailsView EventLogEntryDetailsView { get; }
        int GetEventIdFromSlectedItemFromWorkHistoryCalendarDayDetails();
        /// <summary>
        /// These four grids are handed out as DevExpress IPrintable, so a print or export routine
        /// can use them without knowing the grid type.
        /// </summary>
        IPrintable WorkHistoryDaysListGridControl { get; }
        IPrintable WorkHistoryCalendarDayDetailsGridControl { get; }
        IPrintable WorkHistoryTotalTimeGridControl { get; }
        IPrintable WorkHistoryDiscrepanciesGridControl { get; }
        /// <summary>
        /// This builds its printable from the wrapper passed in, not from one of the grid
        /// properties.
        /// </summary>
        IPrintable GeneratePrintableWorkPeriodTotalSumsControlReport(TaWorkHistoryWrapper taWorkHistoryWrapper);
        void RemoveAllControlsFromTab();
        /// <summary>
        /// NavigatorSelectedDate is nullable, so callers must handle the navigator having no date.
        /// </summary>
        DateTime? NavigatorSelectedDate { get; }
        void SelectSummaryRowByDate(DateTime date);
        int GetSelectedAttendanceTabIndex { get; }
        int GetSelectedEmployeeAbsenceDayDetailsTabName { get; }
        /// <summary>
        /// The preview, selected and next day-detail rows all share the TaDaysDetailsItem type. The
        /// other selected-row getters each return the item type of their own grid.
        /// </summary>
        TaWorkResults.TaDaysDetailsItem PreviewTaDayDetailsRow { get; }
        TaWorkResults.TaDaysDetailsItem SelectedRowFromHistoryDaysDetails { get; }
        TaWorkResults.TaDaysListItem SelectedRowFromHistoryListOfDays { get; }
        TaWorkResults.TaTotalSumsItem SelectedRowFromAttTypeSums { get; }
        TaWorkResults.TaDiscrepancyItem SelectedRowFromDiscrepancies { get; }
        TaWorkResults.TaDaysDetailsItem NextTaDayDetailsRow { get; }
        /// <summary>
        /// This flag is read-write, so the view keeps the show-or-hide state for events under the
        /// range definition.
        /// </summary>
        bool ShowEnevtsUnderRangeDefinition { get; set; }
        string LabelCalendar { get; set; }
        string LabelDateRange { get; set; }
        string GroupCalendarText { set; }
        string ButtonEditAbsenceText { set; }
        string ToolTipShowHideCalendarDaysText { set; }
        string ToolTipShowHideAbsenceDaysText { set; }
        string ToolbarButtonSelectDateRangeText { set; }
        /// <summary>
        /// The date-range dialog texts and the out-of-range messages are read-write, unlike the
        /// write-only captions elsewhere, so code can read back what was set.
        /// </summary>
        string DateRangeSelectTitle { get; set; }
        string DateRangeSelectRadioButtonMonthText { get; set; }
        string DateRangeSelectRadioButtomPeriodText { get; set; }
        string DateRangeSelectLabelYear { get; set; }
        string DateRangeSelectLabelFrom { get; set; }
        string DateRangeSelectLabelTo { get; set; }
        string DateRangeSelectButtonOKText { get; set; }
        string DateRangeSelectButtonCancelText { get; set; }
        string WarningDateOutOfRangeMessage { get; set; }
        string QuestionDateOutOfRangeMessage { get; set; }
        string LabelWorkHistoryTabAttendancesCaption { set; }
        string LabelWorkHistoryTabEvetLogCaption { set; }
        string ButtonAddCaption { set; }
        string ButtonEditCaption { set; }
        string ButtonRemoveCaption { set; }
        string ButtonReportCaption { set; }
        string ButtonXMLCaption { set; }
        string ButtonMakeSnapshotCaption { set; }
        string ButtonItemShowHideEventsUnderDefinitionCaption { set; }
        string GridColumnWorkDateStr { set; }
        string GridColumnColorCode { set; }
        string GridColumnAttendanceTypeName { set; }
        string GridColumnEventName { set; }
        string GridColumnAttendanceTerminalName { set; }
        string GridColumnTotalTime { set; }
        string GridColumnCalculatedTime { set; }
        string GridColumnAddedFlag { set; }
        string GridColumnComment { set; }
        string PopupMenuItemButtonAddEventCaption { set; }
        string PopupMenuItemButtonEditEventCaption { set; }
        string PopupMenuItemButtonRemoveEventCaption { set; }
        string PopupMenuItemButtonEditAbsenceCaption { set; }
        string PopupMenuItemButtonReviseCurrentDefinitionCaption { set; }
        string PopupMenuItemButtonShowSelectedDayCaption { set; }
        string GridColumnColorCaption { set; }
        string GridColumnCodeCaption { set; }
        string GridColumnAttendanceTypeCaption { set; }
        string GridColumnTotalTimeCaption { set; }
        string GridColumnCalculatedWorktimeCaption { set; }
        string GridColumnSundaysCaption { set; }
        string GridColumnNightHoursCaption { set; }
        string WorkTotalsGroupCaption { set; }
        string LabelCalendarWorkingHoursCaption { set; }
        string LabelCalculatedWorkingHoursCaption { set; }
        string LabelBalanceCaption { set; }
        string LabelLateEntriesCaption { set; }
        string LabelEarlyDeparturesCaption { set; }
        string LabelSundaysAndHolidaysCaption { set; }
        string LabelNightHoursCaption { set; }
        string LabelOvertimesCaption { set; }
        string LabelControlTotalAttendancesCaption { set; }
        string WorkPeriodTotalSumsColumnCaption { get; set; }
        string WorkPeriodTotalSumsColumnValue { get; set; }
        string WorkHistoryDaysListButtonReportCaption { set; }
        string WorkHistoryDaysListButtonXMLCaption { set; }
        string WorkHistoryDaysListGridColumnWorkDateStr { set; }
        string WorkHistoryDaysListGridColumnColorCode { set; }
        string WorkHistoryDaysListGridColumnWorkDayName { set; }
        string WorkHistoryDaysListGridColumnComment { set; }
        string WorkHistoryDaysListGridColumnTotalTime { set; }
        string WorkHistoryDaysListGridColumnCalculatedTime { set; }
        string WorkHistoryDaysListPopupMenuItemButtonAddEventCaption { set; }
        string WorkHistoryDaysListPopupMenuItemButtonEditAbsenceCaption { set; }
        string WorkHistoryDaysListPopupMenuItemButtonReviseCurrentDefinitionCaption { set; }
        string WorkHistoryDaysListPopupMenuItemButtonShowSelectedDayCaption { set; }
        string WorkHistoryDiscrepanciesButtonReportCaption { set; }
        string WorkHistoryDiscrepanciesButtonXMLCaption { set; }
        string WorkHistoryDiscrepanciesGridColumnWorkDateStr { set; }
        string WorkHistoryDiscrepanciesGridColumnColorCode { set; }
        string WorkHistoryDiscrepanciesGridColumnWorkDayName { set; }
        string WorkHistoryDiscrepanciesGridColumnTotalTime { set; }
        string WorkHistoryDiscrepanciesGridColumnCalculatedTime { set; }
        string WorkHistoryDiscrepanciesPopupMenuItemButtonEditAbsenceCaption { set; }
        string WorkHistoryDiscrepanciesPopupMenuItemButtonShowSelectedDayCaption { set; }
        string WorkHistoryAttTypeSumsButtonReportCaption { set; }
        string WorkHistoryAttTypeSumsButtonXMLCaption { set; }
        string WorkHistoryAttTypeSumsGridColumnWorkDateStr { set; }
        string WorkHistoryAttTypeSumsGridColumnColorCode { set; }
        string WorkHistoryAttTypeSumsGridColumnWorkDayName { set; }
        string WorkHistoryAttTypeSumsGridColumnTotalTime { set; }
        string WorkHistoryAttTypeSumsGridColumnCalculatedTime { set; }
        string WorkHistoryAttTypeSumsGridColumnSundayAndHolidays { set; }
        string WorkHistoryAttTypeSumsGridColumnnightHours { set; }
        string WorkHistoryAttTypeSumsGridColumnOvertime { set; }
        string WorkHistoryAttTypePopupMenuItemButtonAddEventCaption { set; }
        string WorkHistoryAttTypePopupMenuItemButtonEditAbsenceCaption { set; }
        string WorkHistoryAttTypePopupMenuItemButtonReviseCurrentDefinitionCaption { set; }
        string WorkHistoryAttTypePopupMenuItemButtonShowSelectedDayCaption { set; }
        string LabelTabWholeDaysListCaption { set; }
        string LabelTabDaysDetailsCaption { set; }
        string LabelTabTotalTimeCaption { set; }
        string LabelTabDiscrepanciesCaption { set; }
        /// <summary>
        /// These three are read-write, and the interface declares no link between them and
        /// LastSelectedDateRange.
        /// </summary>
        DateTime DateTimeRangeFrom { get; set; }
        DateTime DateTimeRangeTo { get; set; }
        bool SetDateTimeRange { get; set; }
    }
}
