namespace Dratara.Rcp.Application.Views.StandardView.ReportCenter.GroupReport
{
    public interface IReportCenterGroupReportViewLocalizableElements
    {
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
        string LabelNoFilter { get; set; }
        string LabelBtnGenerateResult { set; }
        string LabelBarBtnItemHeader { set; }
        string LabelEditHeaderBarButtonItem { set; }
        string LabelReportPrintButtonClick { set; }
        string LabelDockPanelWorkers { set; }
        string LabelDockPanelSettings { set; }
        string LabelDockPanelAvailableColumns { set; }
        string LabelBtnShowAllColumns { set; }
        string LabelBtnHideAllColumns { set; }
        string LabelFullExpand { set; }
        string LabelFullCollapse { set; }
        string CaptionBarButtonItemEditColumnName { get; set; }
        string CaptionBarButtonItemTextToCenter { get; set; }
        string CaptionBarButtonItemTextToLeft { get; set; }
        string CaptionBarButtonItemTextToRight { get; set; }
        string CaptionBarButtonItemHideColumn { get; set; }
        string CaptionBarButtonItemCanColumnMove { get; set; }
        string CaptionBarButtonItemAddSummary { get; set; }
        string CaptionBarButtonItemRemoveSummary { get; set; }
        string CaptionTextDialogBoxInputNewValue { get; set; }
    }
}
