// Stand-in for DevExpress.XtraGrid.Menu.GridViewMenu.
using DevExpress.Utils.Menu;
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
}
