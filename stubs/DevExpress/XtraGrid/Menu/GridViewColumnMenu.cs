// Stand-in for DevExpress.XtraGrid.Menu.GridViewColumnMenu.
using DevExpress.Data;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Localization;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Menu
{
    public class GridViewColumnMenu : GridViewMenu
    {
        public GridViewColumnMenu(GridView view, GridColumn column) : base(view)
        {
            Column = column;
            if (column == null) return;
            // Captions here are fixed English text, whereas DevExpress takes them from its grid
            // localizer by GridStringId.
            Add(GridStringId.MenuColumnSortAscending, "Sort Ascending", (s, e) => { View.ClearSorting(); column.SortOrder = ColumnSortOrder.Ascending; });
            Add(GridStringId.MenuColumnSortDescending, "Sort Descending", (s, e) => { View.ClearSorting(); column.SortOrder = ColumnSortOrder.Descending; });
            Add(GridStringId.MenuColumnClearSorting, "Clear Sorting", (s, e) => View.ClearSorting());
            Add(GridStringId.MenuColumnGroup, "Group By This Column", (s, e) => column.GroupIndex = View.GroupedColumns.Count);
            Add(GridStringId.MenuColumnRemoveColumn, "Hide This Column", (s, e) => column.Visible = false);
            Add(GridStringId.MenuColumnBestFit, "Best Fit", (s, e) => column.BestFit());
        }
        public GridColumn Column { get; }
    }
}
