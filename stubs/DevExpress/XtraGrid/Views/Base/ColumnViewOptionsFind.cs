// Stand-in for DevExpress.XtraGrid.Views.Base.ColumnViewOptionsFind.
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Views.Base
{
    public class ColumnViewOptionsFind
    {
        public bool AlwaysVisible { get; set; }
        public bool ShowCloseButton { get; set; } = true;
    }
}
