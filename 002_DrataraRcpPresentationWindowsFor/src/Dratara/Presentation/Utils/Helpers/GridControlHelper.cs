using DevExpress.XtraGrid.Columns;

namespace Dratara.Presentation.Utils.Helpers
{
    public static class GridControlHelper
    {
        public static GridColumn CreateColumn(string fieldName, int visibleIndex = 0)
        {
            return new GridColumn { FieldName = fieldName, Name = "col" + fieldName, VisibleIndex = visibleIndex };
        }
    }
}
