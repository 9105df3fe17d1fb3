// Stand-in for DevExpress.XtraReports.UI.XRTableCell: a table cell with its text.
namespace DevExpress.XtraReports.UI
{
    public class XRTableCell : XRLabel
    {
        public double Weight { get; set; }
    }
}
