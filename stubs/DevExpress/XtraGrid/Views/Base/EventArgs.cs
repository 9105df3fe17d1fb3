// Stand-in for the DevExpress.XtraGrid.Views.Base event arguments and handlers.
using System;
using System.Drawing;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.Base
{
    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle) { FocusedRowHandle = focusedRowHandle; }
        public int FocusedRowHandle { get; }
    }
    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    public class RowCellCustomDrawEventArgs : EventArgs
    {
        public RowCellCustomDrawEventArgs(Graphics graphics, Rectangle bounds, AppearanceObject appearance, int rowHandle, GridColumn column, object cellValue, string displayText)
        { Graphics = graphics; Bounds = bounds; Appearance = appearance; RowHandle = rowHandle; Column = column; CellValue = cellValue; DisplayText = displayText; }
        public Graphics Graphics { get; }
        public Rectangle Bounds { get; }
        public AppearanceObject Appearance { get; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object CellValue { get; }
        public string DisplayText { get; set; }
        public bool Handled { get; set; }
        public GridCellInfo Cell { get; internal set; }
        internal System.Action Draw;
        public void DefaultDraw() => Draw?.Invoke();
    }
    public delegate void RowCellCustomDrawEventHandler(object sender, RowCellCustomDrawEventArgs e);


    public class CustomColumnSortEventArgs : EventArgs
    {
        public CustomColumnSortEventArgs(GridColumn column, object value1, object value2, int index1, int index2, ColumnSortOrder sortOrder)
        { Column = column; Value1 = value1; Value2 = value2; SortOrder = sortOrder; }
        public GridColumn Column { get; }
        public object Value1 { get; }
        public object Value2 { get; }
        public ColumnSortOrder SortOrder { get; }
        public int Result { get; set; }
        public bool Handled { get; set; }
    }
    public delegate void CustomColumnSortEventHandler(object sender, CustomColumnSortEventArgs e);


    public class PrintInitializeEventArgs : EventArgs
    {
        public object PrintingSystem { get; set; }
    }
    public delegate void PrintInitializeEventHandler(object sender, PrintInitializeEventArgs e);

    public enum GridAnimationType { Default, AnimateAllContent, AnimateFocusedItem, NeverAnimate }
}
