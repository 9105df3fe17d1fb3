// Stand-in for DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs, IndicatorObjectInfoArgs and RowIndicatorCustomDrawEventHandler.
using System;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Menu;

namespace DevExpress.XtraGrid.Views.Grid
{
    public class RowIndicatorCustomDrawEventArgs : EventArgs
    {
        public RowIndicatorCustomDrawEventArgs(int rowHandle, string text) { RowHandle = rowHandle; Info = new IndicatorObjectInfoArgs { DisplayText = text }; }
        public int RowHandle { get; }
        public IndicatorObjectInfoArgs Info { get; }
        public bool Handled { get; set; }
    }

    public class IndicatorObjectInfoArgs
    {
        public string DisplayText { get; set; }
    }

    public delegate void RowIndicatorCustomDrawEventHandler(object sender, RowIndicatorCustomDrawEventArgs e);
}
