// Stand-in for DevExpress.XtraGrid.Views.Base.CustomColumnSortEventArgs and CustomColumnSortEventHandler.
using System;
using DevExpress.Data;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Base
{
    public class CustomColumnSortEventArgs : EventArgs
    {
        /// <summary>
        /// index1 and index2 are ignored in this stub, whereas DevExpress exposes them as
        /// ListSourceRowIndex1 and ListSourceRowIndex2.
        /// </summary>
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
}
