/*
 * Builds grid columns with a field name, a col-prefixed control name and a visible index. The
 * longer overload also applies fixed width, width, caption and group index.
 */
using DevExpress.XtraGrid.Columns;

namespace Dratara.Presentation.Utils.Helpers
{
    public static class GridControlHelper
    {
        public static GridColumn CreateColumn(string fieldName, int visibleIndex = 0)
        {
            // For example, field "Year" gives a column named "colYear".
            return new GridColumn { FieldName = fieldName, Name = "col" + fieldName, VisibleIndex = visibleIndex };
        }

        public static GridColumn CreateColumn(string fieldName, int visibleIndex, bool fixedWidth, int width, string caption, int groupIndex)
        {
            var column = CreateColumn(fieldName, visibleIndex);
            column.OptionsColumn.FixedWidth = fixedWidth;
            // Width and caption are applied only when positive or non-empty, so 0 and null keep
            // the column's defaults. The group index is always set.
            if (width > 0)
                column.Width = width;
            if (!string.IsNullOrEmpty(caption))
                column.Caption = caption;
            column.GroupIndex = groupIndex;
            return column;
        }
    }
}
