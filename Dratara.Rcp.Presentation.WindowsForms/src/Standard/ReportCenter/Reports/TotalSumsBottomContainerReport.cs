/*
 * An XtraReport subclass that adds no members of its own.
 */
namespace Dratara.Rcp.Presentation.WindowsForms.Views.Standard.ReportCenter.Reports
{
    public class TotalSumsBottomContainerReport : DevExpress.XtraReports.UI.XtraReport
    {
    }
}
