/*
 * Work schedule screen. The presenter localizes every label through write-only text properties,
 * fills the employees or groups and the file formats, and reads back the user's period and
 * selection. It passes the computed schedule in through FillResult, and a report can then be shown
 * with ShowReport or sent to ReportDestinationPath in ReportFileFormat. The period is either a
 * month, given by Month and Year, or an explicit start and end date. RadioGroupWho tells whether
 * SelectedObjectsId refers to employees or to groups.
 */
using System;
using System.Collections.Generic;
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Rcp.Domain.Entities;

namespace Dratara.Rcp.Application.Views.StandardView
{
    public interface IWorkScheduleListView : IView, ICommandSource
    {
        string GroupTimeRangeText { set; }
        string RadioMonthText { set; }
        string LueMonthColumnName { get; set; }
        string RadioTimeRangePeriodText { set; }
        string ItemDateStartOfPeriodText { set; }
        string ItemDateEndOfPeriodText { set; }
        string GroupWhoText { set; }
        string RadioWhoEmployeesText { set; }
        string RadioWhoGroupsText { set; }
        string SelectedObjectsText { set; }
        string GroupResultText { set; }
        string GridColumnDateCaption { get; set; }
        string GridColumnDayOfWeekCaption { get; set; }
        string ButtonGetResultsCaption { set; }
        string ButtonReportCaption { set; }
        string GroupOptionsText { set; }
        string ButtonOptionShowNamesOfDays { set; }
        string ButtonOptionShowCorrectedDays { set; }
        string ButtonOptionShowAbsences { set; }
        string ButtonOptionShowWorkingDays { set; }
        string ButtonOptionShowAdditionalDays { set; }
        string ButtonOptionShowHolidaysAndDaysOff { set; }
        string ButtonOptionShowBackgroundColor { set; }
        string GroupOptionsReportText { set; }
        string RadioSummaryReportOfEmployeesText { set; }
        string RadioReportForIndividualGroupsOfEmployeesText { set; }
        string RadioReportForIndividualEmployeesText { set; }
        string CheckboxSendEmailsToEmployeesText { set; }
        string LabelFileFormatText { set; }
        string LabelPathDirectoryText { set; }
        string ButtonSelectPathText { set; }
        void SetGroups(List<Group> groups);
        /// <summary>
        /// Receives the employees together with their calendar days, their absence days, and the
        /// list of dates the result covers.
        /// </summary>
        void FillResult(List<Employee> results, List<EmployeeCalendarDay> employeeCalendarDays, List<EmployeeAbsenceDay> absenceDays, List<DateTime> days);
        void FillFileTypes(List<string> extensions);
        void SetEmployees(List<Employee> employees);
        List<int> SelectedObjectsId { get; }
        /// <summary>
        /// True for the month mode, where Month and Year apply; false for the explicit range read
        /// from DateStartOfPeriod and DateEndOfPeriod.
        /// </summary>
        bool TimeRangeMonth { get; }
        int Month { get; }
        int Year { get; }
        DateTime DateStartOfPeriod { get; }
        DateTime DateEndOfPeriod { get; }
        /// <summary>
        /// Integer for the choice among the three report radio options: summary, per group, or per
        /// individual employee.
        /// </summary>
        int ReportType { get; }
        bool ReportSendEmailsToEmployees { get; }
        string ReportDestinationPath { get; }
        string ReportFileFormat { get; }
        int RadioGroupWho { get; }
        /// <summary>
        /// Presets the who radio, matching RadioGroupWho, and the two dates of the explicit range.
        /// </summary>
        void SetDefaultValues(int who, DateTime dateStartOfPeriod, DateTime dateEndOfPeriod);
        void RefreshResult();
        void RefreshResultForPrint();
        void ClearActiveFilter();
        /// <summary>
        /// Shows the report for the current result, using the given header, footer, creator and
        /// report date texts.
        /// </summary>
        void ShowReport(string header, string footer, string reportCreatedBy, string reportDateText);
    }
}
