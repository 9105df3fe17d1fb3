// Stand-in for DevExpress.XtraGrid.Views.Base.PrintInitializeEventArgs and PrintInitializeEventHandler.
using System;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.Base
{
    public class PrintInitializeEventArgs : EventArgs
    {
        public object PrintingSystem { get; set; }
    }

    public delegate void PrintInitializeEventHandler(object sender, PrintInitializeEventArgs e);
}
