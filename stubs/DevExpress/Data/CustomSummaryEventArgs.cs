// Stand-in for DevExpress.Data.CustomSummaryEventArgs and CustomSummaryEventHandler.
using System;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Menu;

namespace DevExpress.Data
{
    public class CustomSummaryEventArgs : EventArgs
    {
        public CustomSummaryEventArgs(CustomSummaryProcess process, object fieldValue, int rowHandle, object item, bool isGroup) { SummaryProcess = process; FieldValue = fieldValue; RowHandle = rowHandle; Item = item; IsGroupSummary = isGroup; IsTotalSummary = !isGroup; }
        public CustomSummaryProcess SummaryProcess { get; }
        public object FieldValue { get; }
        public int RowHandle { get; }
        public object Item { get; }
        public bool IsGroupSummary { get; }
        public bool IsTotalSummary { get; }
        /// <summary>
        /// This stub lacks the TotalValueReady flag DevExpress offers for skipping the Calculate
        /// stage.
        /// </summary>
        public object TotalValue { get; set; }
    }

    public delegate void CustomSummaryEventHandler(object sender, CustomSummaryEventArgs e);
}
