// Stand-in for DevExpress.XtraReports.UI.XRShape: a drawn shape, which prints no text.
using System.Drawing;
using DevExpress.XtraPrinting.Shape;

namespace DevExpress.XtraReports.UI
{
    public class XRShape : XRControl
    {
        public Color FillColor { get; set; }
        public ShapeBase Shape { get; set; }
        public bool Stretch { get; set; }
    }
}
