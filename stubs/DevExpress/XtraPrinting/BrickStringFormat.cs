// Stand-in for DevExpress.XtraPrinting.BrickStringFormat: the alignment of drawn strings.
using System.Drawing;

namespace DevExpress.XtraPrinting
{
    public class BrickStringFormat
    {
        public BrickStringFormat(StringAlignment alignment, StringAlignment lineAlignment)
        {
            Alignment = alignment;
            LineAlignment = lineAlignment;
        }

        public StringAlignment Alignment { get; }
        public StringAlignment LineAlignment { get; }
    }
}
