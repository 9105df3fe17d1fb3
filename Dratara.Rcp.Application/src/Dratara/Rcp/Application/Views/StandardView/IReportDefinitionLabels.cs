namespace Dratara.Rcp.Application.Views.StandardView
{
    /// <summary>The labels the add and details views of a report definition share.</summary>
    public interface IReportDefinitionLabels
    {
        string LabelName { set; }
        string LabelDescription { set; }
        string LabelDateStartOfPeriod { set; }
        string LabelDateEndOfPeriod { set; }
        string LabelGroupReportHeader { set; }
        string LabelEmployeeReportHeader { set; }
        string GroupHeadersText { set; }
    }
}
