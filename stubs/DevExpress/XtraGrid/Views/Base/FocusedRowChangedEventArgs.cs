// Stand-in for DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs and FocusedRowChangedEventHandler.
using System;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.Base
{
    public class FocusedRowChangedEventArgs : EventArgs
    {
        /// <summary>
        /// prevFocusedRowHandle is ignored here, whereas DevExpress exposes it as
        /// PrevFocusedRowHandle.
        /// </summary>
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle) { FocusedRowHandle = focusedRowHandle; }
        public int FocusedRowHandle { get; }
    }

    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);
}
