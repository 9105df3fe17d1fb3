// Stand-in for DevExpress.XtraReports.UI.XRPageBreak: starts a new page.
namespace DevExpress.XtraReports.UI
{
    public class XRPageBreak : XRControl
    {
        internal override void Render(ReportWriter w)
        {
            if (Prepare(w)) w.PageBreak();
        }
    }
}
