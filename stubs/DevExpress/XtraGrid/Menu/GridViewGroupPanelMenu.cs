// Stand-in for DevExpress.XtraGrid.Menu.GridViewGroupPanelMenu.
using DevExpress.Utils.Menu;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Localization;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Menu
{
    public class GridViewGroupPanelMenu : GridViewMenu
    {
        public GridViewGroupPanelMenu(GridView view) : base(view)
        {
            // The captions are fixed English text here; DevExpress takes them from its grid
            // localizer.
            Add(GridStringId.MenuGroupPanelFullExpand, "Full Expand", (s, e) => View.ExpandAllGroups());
            Add(GridStringId.MenuGroupPanelFullCollapse, "Full Collapse", (s, e) => View.CollapseGroupLevel(0));
            Add(GridStringId.MenuGroupPanelClearGrouping, "Clear Grouping", (s, e) => View.ClearGrouping());
        }
    }
}
