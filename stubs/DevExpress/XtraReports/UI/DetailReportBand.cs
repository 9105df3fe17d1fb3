// Stand-in for DevExpress.XtraReports.UI.DetailReportBand: a nested report printed for each row of its parent.
namespace DevExpress.XtraReports.UI
{
    public class DetailReportBand : XtraReportBase
    {
        public int Level { get; set; }

        internal override void Render(ReportWriter w)
        {
        }
    }
}
