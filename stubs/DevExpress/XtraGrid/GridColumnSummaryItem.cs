// Stand-in for DevExpress.XtraGrid.GridColumnSummaryItem.
using DevExpress.Data;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid
{
    public class GridColumnSummaryItem : GridSummaryItem { }
}
