// Stand-in for DevExpress.XtraGrid.Views.Base.GridOptionsPrint.
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Views.Base
{
    public class GridOptionsPrint
    {
        public bool UsePrintStyles { get; set; } = true;
        public bool ExpandAllGroups { get; set; } = true;
        public bool PrintGroupFooter { get; set; } = true;
        public bool PrintFooter { get; set; } = true;
        public bool AutoWidth { get; set; } = true;
        public bool AllowMultilineHeaders { get; set; }
    }
}
