/*
 * Individual report screen of the report center. Like the group report, it lists saved templates
 * and filters, builds grid columns from RcpColumnInfo and restores layouts. Its rows, however,
 * arrive together with the employees they belong to, and the grid can be filtered to one
 * employee's RcpId. It also offers printing for selected employees and choosing an export type.
 * Its localized labels are declared here directly instead of through a separate labels interface.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using DevExpress.XtraPrinting;
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Rcp.Domain.Entities;
using Dratara.Rcp.Domain.Helpers;

namespace Dratara.Rcp.Application.Views.StandardView.ReportCenter.GroupReport
{
    public interface IReportCenterIndividualReportView : IView, ICommandSource, IReportLayoutView<ReportIndividualTemplate>
    {
        /// <summary>
        /// Hides the base EventsHandler, so a handler of the individual report events can be set
        /// and read without a cast.
        /// </summary>
        new IReportCenterIndividualReportViewEvents EventsHandler { get; set; }
        void FillReportFilters(List<OperatorViewFilter> operatorViewFilters, int selectFilter = 0);
        int LastSelectedFilterId { get; set; }
        OperatorViewFilter GetCurrentFilter { get; }
        void InitGridReportDetailsColumns(List<RcpColumnInfo> columns);
        /// <summary>
        /// Unlike the group version, the employees are passed along with the row objects.
        /// </summary>
        void FillReportData(ObservableCollection<object> tableWorkResult, IList<Employee> employees);
        /// <summary>
        /// A method, not a property as in the group report, because the caller passes printFromView
        /// to choose what gets printed.
        /// </summary>
        IPrintable ReportCenterIndividualReportGridControl(bool printFromView);
        byte[] GetCurrentLayout();
        Dictionary<string, Tuple<int, int>> GetCurrentLayoutSortInfo();
        IList<RcpColumnInfo> GetCurrentColumnsInfo();
        void RestoreTemplate(IList<RcpColumnInfo> templateColumns, object sortAndGroup, IList<RcpColumnInfo> columnsInfo);
        /// <summary>
        /// These layout and filter members repeat IReportLayoutView's; a single implementing member
        /// satisfies both declarations.
        /// </summary>
        int LastSelectedTemplateId { get; }
        bool ShowTextBoxDialog(string input, bool possibleEmpty);
        string LastTextBoxOutput { get; set; }
        /// <summary>
        /// Called with no argument, employeeRcpId is null.
        /// </summary>
        void SetFilterByEmployeeRcpId(string employeeRcpId = null);
        /// <summary>
        /// Shows a chooser built from a form caption, a combobox caption, a button caption and the
        /// types array, and returns an int for the choice.
        /// </summary>
        int SelectExportTypeOfReport(string formCaption, string comboboxCaption, string buttonCaption, string[] types);
        int[] SelectedObjectsId { get; }
        void FillGroupAndEmployeeSelector(List<Group> groups, List<Employee> employees);
        int RadioGroupWho { get; }
        bool TimeRangeMonth { get; }
        int Month { get; }
        int Year { get; }
        DateTime DateStartOfPeriod { get; }
        DateTime DateEndOfPeriod { get; }
        /// <summary>
        /// Same parameters in the same order as the group report's SetDefaultValues.
        /// </summary>
        void SetDefaultValues(bool timeRangeMonth, DateTime dateStartOfPeriod, DateTime dateEndOfPeriod, int who, int[] selectedIds);
        /// <summary>
        /// The label setters from here on match the group report's localizable elements. They add
        /// one for printing for selected employees and three captions for the employee name, group
        /// and RcpId columns.
        /// </summary>
        string FormCaption { set; }
        string LabelBarBtnItemTemplate { set; }
        string LabelBarBtnItemFilter { set; }
        string LabelBarSubItemTemplatesList { set; }
        string LabelSaveLayoutBarButtonItem { set; }
        string LabelSaveAsNewLayoutBarButtonItem { set; }
        string LabelEditLayoutBarButtonItem { set; }
        string LabelRemoveLayoutBarButtonItem { set; }
        string LabelSaveFilterBarButtonItem { set; }
        string LabelAddFilterBarButtonItem { set; }
        string LabelEditFilterBarButtonItem { set; }
        string LabelRemoveFilterBarButtonItem { set; }
        string LabelNoFilter { set; }
        string LabelBarBtnItemHeader { set; }
        string LabelEditHeaderBarButtonItem { set; }
        string LabelReportPrintButtonClick { set; }
        string LabelDockPanelWorkers { set; }
        string LabelDockPanelSettings { set; }
        string LabelDockPanelAvailableColumns { set; }
        string LabelBtnShowAllColumns { set; }
        string LabelBtnHideAllColumns { set; }
        string LabelBtnGenerateResult { set; }
        string LabelPrintForSelectedEmployees { set; }
        string LabelFullExpand { set; }
        string LabelFullCollapse { set; }
        string CaptionBarButtonItemEditColumnName { set; }
        string CaptionBarButtonItemTextToCenter { set; }
        string CaptionBarButtonItemTextToLeft { set; }
        string CaptionBarButtonItemTextToRight { set; }
        string CaptionBarButtonItemHideColumn { set; }
        string CaptionBarButtonItemCanColumnMove { set; }
        string CaptionBarButtonItemAddSummary { set; }
        string CaptionBarButtonItemRemoveSummary { set; }
        string CaptionTextDialogBoxInputNewValue { set; }
        string CaptionGridColumnEmployeeName { set; }
        string CaptionGridColumnEmployeeGroup { set; }
        string CaptionGridColumnEmployeeRcpId { set; }
    }
}
