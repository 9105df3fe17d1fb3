// Stand-in for DevExpress.XtraReports.UI.XRSubreport: prints another report in its place.
namespace DevExpress.XtraReports.UI
{
    public class XRSubreport : XRControl
    {
        public XtraReport ReportSource { get; set; }

        internal override void Render(ReportWriter w)
        {
            if (Prepare(w)) ReportSource?.Render(w);
        }
    }
}
