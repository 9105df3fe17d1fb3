// Stand-in for DevExpress.XtraReports.UI.XRLine: a drawn line, which prints no text.
namespace DevExpress.XtraReports.UI
{
    public class XRLine : XRControl
    {
    }
}
