// Stand-in for DevExpress.XtraGrid.Views.Base.ColumnViewOptionsBehavior.
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Views.Base
{
    public class ColumnViewOptionsBehavior
    {
        public bool Editable { get; set; } = true;
        public bool ReadOnly { get; set; }
    }
}
