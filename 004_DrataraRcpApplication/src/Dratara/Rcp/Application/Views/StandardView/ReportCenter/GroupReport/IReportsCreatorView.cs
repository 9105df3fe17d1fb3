using System;
using System.Collections.Generic;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrintingLinks;
using DevExpress.XtraReports.UI;
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Rcp.Application.Services.CalculationEngine.Common;
using Dratara.Rcp.Domain.Entities;

namespace Dratara.Rcp.Application.Views.StandardView.ReportCenter.GroupReport
{
    public interface IReportsCreatorView : IView, ICommandSource
    {
        string FormCaption { get; set; }
        string CaptionGridColumnWorkDateStr { get; set; }
        string CaptionGridColumnColorCode { get; set; }
        string CaptionGridColumnWorkDayName { get; set; }
        string CaptionGridColumnComment { get; set; }
        string CaptionGridColumnTotalTime { get; set; }
        string CaptionGridColumnCalculatedTime { get; set; }
        string CaptionGridColumnAttendanceTypeName { get; set; }
        string CaptionGridColumnEventName { get; set; }
        string CaptionGridColumnAddedFlag { get; set; }
        string CaptionGridColumnAttendanceTerminalName { get; set; }
        string CaptionGridColumnCode { get; set; }
        string WorkTotalsGroupCaption { get; set; }
        string TotalAttendancesCaption { get; set; }
        string GridColumnAbsenceTypeColorCaption { get; set; }
        string GridColumnAbsenceTypeCodeCaption { get; set; }
        string GridColumnAbsenceTypeNameCaption { get; set; }
        string GridColumnDayCountCaption { get; set; }
        string GridColumnLeftFromPreviousCaption { get; set; }
        string GridColumnUsedCaption { get; set; }
        string GridColumnRemainingCaption { get; set; }
        string GridColumnIncludeIntoWorkingHoursCaption { get; set; }
        string ToolbarItemYearText { get; set; }
        string CaptionButtonSelectUnselectAllGroups { set; }
        string LabelDateFromCaption { set; }
        string LabelDateToCaption { set; }
        string LabelCalendarWorkingHoursCaption { get; set; }
        string LabelCalculatedWorkingHoursCaption { get; set; }
        string LabelBalanceCaption { get; set; }
        string LabelLateEntriesCaption { get; set; }
        string LabelEarlyDeparturesCaption { get; set; }
        string LabelSundaysAndHolidaysCaption { get; set; }
        string LabelNightHoursCaption { get; set; }
        string LabelOvertimesCaption { get; set; }
        string WorkPeriodTotalSumsColumnCaption { get; set; }
        string WorkPeriodTotalSumsColumnValue { get; set; }
        string PrintPreviewSubItem1FileCaption { get; set; }
        string PrintPreviewSubItem2ViewCaption { get; set; }
        string PrintPreviewSubItem3BackgroundCaption { get; set; }
        string PrintPreviewBarItem2DocumentMapCaption { get; set; }
        string PrintPreviewBarItem3ParametersCaption { get; set; }
        string PrintPreviewBarItem4SearchCaption { get; set; }
        string PrintPreviewBarItem5CustomizeCaption { get; set; }
        string PrintPreviewBarItem6OpenCaption { get; set; }
        string PrintPreviewBarItem7SaveCaption { get; set; }
        string PrintPreviewBarItem8PrintCaption { get; set; }
        string PrintPreviewBarItem9PrintCaption { get; set; }
        string PrintPreviewBarItem10PageSetupCaption { get; set; }
        string PrintPreviewBarItem11HeaderAndFooterCaption { get; set; }
        string PrintPreviewBarItem12ScaleCaption { get; set; }
        string PrintPreviewBarItem13HandToolCaption { get; set; }
        string PrintPreviewBarItem14MagnifierCaption { get; set; }
        string PrintPreviewBarItem15ZoomOutCaption { get; set; }
        string PrintPreviewBarItem16ZoomInCaption { get; set; }
        string PrintPreviewBarItem17FirstPageCaption { get; set; }
        string PrintPreviewBarItem18PreviousPageCaption { get; set; }
        string PrintPreviewBarItem19NextPageCaption { get; set; }
        string PrintPreviewBarItem20LastPageCaption { get; set; }
        string PrintPreviewBarItem21MultiplePagesCaption { get; set; }
        string PrintPreviewBarItem22ColorCaption { get; set; }
        string PrintPreviewBarItem23WatermarkCaption { get; set; }
        string PrintPreviewStaticItem1NothingCaption { get; set; }
        string PrintPreviewBarItem1StopCaption { get; set; }
        string LayoutControlGroupReportTypesCaption { set; }
        string CheckBoxReportTypeTimeAndAttendanceDayListCaption { set; }
        string CheckBoxReportTypeTimeAndAttendanceDayListDetailsCaption { set; }
        string CheckBoxReportTypeTimeAndAttendanceTimeSumInDaysCaption { set; }
        string CheckBoxReportTypeTimeAndAttendanceNonComplilanceWithRegulationsCaption { set; }
        string CheckBoxReportTypeTimeAndAttendanceTimeSumInPeriodCaption { set; }
        string CheckBoxReportTypeTimeAndAttendanceDimensionsOfHolidaysCaption { set; }
        string LayoutControlGroupTimeRangeCaption { set; }
        string RadioButtonMonthCaption { set; }
        string RadioButtonDateRangeCaption { set; }
        string DateTimeSelectorFromCaption { set; }
        string DateTimeSelectorToCaption { set; }
        string LayoutControlGroupSelectGroupsCaption { set; }
        string LayoutControlGroupOptionsCaption { set; }
        string RadioButtonOptionsReportBySelectedEmployyesCaption { set; }
        string RadioButtonOptionsReportByGroupsCaption { set; }
        string RadioButtonOptionsReportByEmployeesCaption { set; }
        string CheckBoxOptionsSendReportsViaEmailCaption { set; }
        string LayoutControlItemFileFormatCaption { set; }
        string LayoutControlItemDestinationPathCaption { set; }
        string ButtonEditDestinationPathCaption { set; }
        string LayoutControlGroupReportPreviewCaption { set; }
        string DockPanelSettingsCaption { set; }
        string ButtonGenerateReportToFile { set; }
        string ButtonGenerateReportsToPreview { set; }
        void FillReportData(DevExpress.XtraReports.UI.XtraReport input);
        void FillReportData(IPrintable inputReport);
        void FillReportData(DevExpress.XtraPrintingLinks.CompositeLink link);
        void FillGroups(List<Group> groups);
        void FillEmployees(List<Employee> employees);
        void FillListOfMonths();
        void FillListOfFileTypes(List<string> extentions);
        void SetDestinationPath(string input);
        void SetFileFormat(string input);
        List<int> SelectedTypesOfReports { get; }
        bool DateRangeType { get; }
        DateTime DateRangeFrom { get; }
        DateTime DateRangeTo { get; }
        int ReportOption { get; }
        bool ReportOptionSendReportViaEmail { get; }
        string DestinationPath { get; }
        List<Int32> SelectedGroups { get; }
        string FileReportFormat { get; }
        void CheckTypesOfReports(List<int> types);
        void CheckGroups(List<int> groups);
        void SelectUnselectGroups(bool selectedFlag);
        void CheckReportOptions(int reportOption);
        void RemoveAllControlsFromTab();
        void FillReportListOfDays(TaWorkHistoryWrapper output);
        IPrintable ReportListOfDaysGridControl { get; }
        void AddReportToSource(TaWorkHistoryWrapper taWorkHistoryWrapper);
        void SetReportOptionSendReportViaEmail(bool p);
        void ClearReportDocumentViewer();
        PageList CreateWorkHistoryDaysListReport(TaWorkHistoryWrapper dataSource, string operatorLogin, Dictionary<string, string> languagePack);
        PageList WorkHistoryDaysListDetailsAllInOneReport(List<TaWorkHistoryWrapper> dataSource, string operatorLogin, Dictionary<string, string> languagePack);
        void WorkHistoryDaysListDetailsAllInOneReportShow(List<TaWorkHistoryWrapper> dataSource, string operatorLogin, Dictionary<string, string> languagePack);
        void WorkHistoryDaysListReportAllInOneShow(List<TaWorkHistoryWrapper> dataSource, string operatorLogin, Dictionary<string, string> languagePack);
        void WorkHistoryAttTypeSumsReportShow(List<TaWorkHistoryWrapper> dataSource, string operatorLogin, Dictionary<string, string> languagePack);
        void WorkHistoryDiscrepanciesReportShow(List<TaWorkHistoryWrapper> dataSource, string operatorLogin, Dictionary<string, string> languagePack);
        void WorkPeriodTotalSumsReportShow(List<TaWorkHistoryWrapper> dataSource, string operatorLogin, Dictionary<string, string> languagePack);
        void EmployeeLeaveReportShow(List<List<EmployeeLeave>> dataSource, EmployeeWorkHistoryDateRange dataRange, string operatorLogin, Dictionary<string, string> languagePack);
        List<string> WorkHistoryDaysListReportAllInOneExport(List<TaWorkHistoryWrapper> dataSource, string operatorLogin, Dictionary<string, string> languagePack, string finallyFileName);
        List<string> WorkHistoryDaysListDetailsAllInOneReportExport(List<TaWorkHistoryWrapper> dataSource, string operatorLogin, Dictionary<string, string> languagePack, string finallyFileName);
        List<string> WorkHistoryAttTypeSumsReportExport(List<TaWorkHistoryWrapper> dataSource, string operatorLogin, Dictionary<string, string> languagePack, string finallyFileName);
        List<string> WorkHistoryDiscrepanciesReportExport(List<TaWorkHistoryWrapper> dataSource, string operatorLogin, Dictionary<string, string> languagePack, string finallyFileName);
        List<string> WorkPeriodTotalSumsReportExport(List<TaWorkHistoryWrapper> dataSource, string operatorLogin, Dictionary<string, string> languagePack, string finallyFileName);
        List<string> EmployeeLeaveReportExport(List<List<EmployeeLeave>> dataSource, EmployeeWorkHistoryDateRange dataRange, string operatorLogin, Dictionary<string, string> languagePack, string finallyFileName);
        PageList CreateEmployeeLeaveReport(List<EmployeeLeave> dataSource, EmployeeWorkHistoryDateRange dataRange, string employeeLastName, string employeeFirstName, string employeeRcpId, string operatorLogin, Dictionary<string, string> languagePack);
        void SetDateRange(bool isMonth, DateTime from, DateTime to);
    }
}
