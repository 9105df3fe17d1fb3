// Stand-in for DevExpress.XtraPrinting.XtraPageSettingsBase: the paper and margins of a printing system.
using System.Drawing.Printing;

namespace DevExpress.XtraPrinting
{
    public class XtraPageSettingsBase
    {
        public int LeftMargin { get; set; }
        public int RightMargin { get; set; }
        public int TopMargin { get; set; }
        public int BottomMargin { get; set; }
        public PaperKind PaperKind { get; set; }
    }
}
