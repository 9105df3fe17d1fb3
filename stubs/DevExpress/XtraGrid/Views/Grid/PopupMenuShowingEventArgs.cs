// Stand-in for DevExpress.XtraGrid.Views.Grid.GridMenuType, PopupMenuShowingEventArgs and PopupMenuShowingEventHandler.
using System;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Menu;

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum GridMenuType { User, Summary, Column, Group, Row, AutoFilter }

    public class PopupMenuShowingEventArgs : EventArgs
    {
        public PopupMenuShowingEventArgs(GridMenuType menuType, GridViewMenu menu, Point point) { MenuType = menuType; Menu = menu; Point = point; }
        public GridMenuType MenuType { get; }
        public GridViewMenu Menu { get; set; }
        public Point Point { get; }
        public bool Allow { get; set; } = true;
    }

    public delegate void PopupMenuShowingEventHandler(object sender, PopupMenuShowingEventArgs e);
}
