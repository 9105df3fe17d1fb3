/*
 * Sets a grid column's group index and returns the same column, so calls can be chained.
 */
using DevExpress.XtraGrid.Columns;

namespace Dratara.Presentation.Utils.Extensions
{
    public static class GridColumnExtension
    {
        public static GridColumn GroupIndex(this GridColumn column, int groupIndex)
        {
            column.GroupIndex = groupIndex;
            return column;
        }
    }
}
