// Stand-in for DevExpress.XtraGrid.Views.Grid.RowHeightEventArgs and RowHeightEventHandler.
using System;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Menu;

namespace DevExpress.XtraGrid.Views.Grid
{
    public class RowHeightEventArgs : EventArgs
    {
        public RowHeightEventArgs(int rowHandle, int rowHeight) { RowHandle = rowHandle; RowHeight = rowHeight; }
        public int RowHandle { get; }
        public int RowHeight { get; set; }
    }

    public delegate void RowHeightEventHandler(object sender, RowHeightEventArgs e);
}
