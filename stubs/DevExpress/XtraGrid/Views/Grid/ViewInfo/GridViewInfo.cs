// Stand-in for DevExpress.XtraGrid.Views.Grid.ViewInfo.GridViewInfo, GridColumnsInfo, GridCellInfo and GridColumnInfoArgs.
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Printing;

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public class GridViewInfo : BaseViewInfo
    {
        internal GridViewInfo(GridView view) { ColumnsInfo = new GridColumnsInfo(view); }
        public GridColumnsInfo ColumnsInfo { get; }
    }

    public class GridColumnsInfo
    {
        readonly GridView view;
        internal GridColumnsInfo(GridView view) { this.view = view; }
        public GridColumnInfoArgs this[GridColumn column] { get { var r = view.HeaderBounds(column); return r.IsEmpty ? null : new GridColumnInfoArgs { Bounds = r }; } }
    }

    public class GridCellInfo
    {
        public XtraEditors.ViewInfo.BaseEditViewInfo ViewInfo { get; internal set; }
    }

    public class GridColumnInfoArgs
    {
        public Rectangle Bounds { get; internal set; }
    }
}
