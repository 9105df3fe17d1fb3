// Stand-in for DevExpress.XtraGrid.Menu.GridViewMenu, GridViewColumnMenu and GridViewGroupPanelMenu; the built-in items call the view.
using DevExpress.Data;
using DevExpress.Utils.Menu;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Localization;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Menu
{
    public class GridViewMenu : DXPopupMenu
    {
        public GridViewMenu(GridView view) { View = view; }
        public GridView View { get; }
        protected void Add(GridStringId id, string caption, System.EventHandler click) => Items.Add(new DXMenuItem(caption, click) { Tag = id });
    }
    public class GridViewColumnMenu : GridViewMenu
    {
        public GridViewColumnMenu(GridView view, GridColumn column) : base(view)
        {
            Column = column;
            if (column == null) return;
            Add(GridStringId.MenuColumnSortAscending, "Sort Ascending", (s, e) => { View.ClearSorting(); column.SortOrder = ColumnSortOrder.Ascending; });
            Add(GridStringId.MenuColumnSortDescending, "Sort Descending", (s, e) => { View.ClearSorting(); column.SortOrder = ColumnSortOrder.Descending; });
            Add(GridStringId.MenuColumnClearSorting, "Clear Sorting", (s, e) => View.ClearSorting());
            Add(GridStringId.MenuColumnGroup, "Group By This Column", (s, e) => column.GroupIndex = View.GroupedColumns.Count);
            Add(GridStringId.MenuColumnRemoveColumn, "Hide This Column", (s, e) => column.Visible = false);
            Add(GridStringId.MenuColumnBestFit, "Best Fit", (s, e) => column.BestFit());
        }
        public GridColumn Column { get; }
    }

    public class GridViewGroupPanelMenu : GridViewMenu
    {
        public GridViewGroupPanelMenu(GridView view) : base(view)
        {
            Add(GridStringId.MenuGroupPanelFullExpand, "Full Expand", (s, e) => View.ExpandAllGroups());
            Add(GridStringId.MenuGroupPanelFullCollapse, "Full Collapse", (s, e) => View.CollapseGroupLevel(0));
            Add(GridStringId.MenuGroupPanelClearGrouping, "Clear Grouping", (s, e) => View.ClearGrouping());
        }
    }
}
