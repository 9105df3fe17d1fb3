// Stand-in for DevExpress.XtraGrid.GridGroupSummaryItem and GridGroupSummaryItemCollection.
using System.Collections.ObjectModel;
using DevExpress.Data;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid
{
    public class GridGroupSummaryItem : GridSummaryItem
    {
        public GridGroupSummaryItem() { }
        public GridGroupSummaryItem(SummaryItemType summaryType, string fieldName, GridColumn showInGroupColumnFooter, string displayFormat) : base(summaryType, fieldName, displayFormat) { ShowInGroupColumnFooter = showInGroupColumnFooter; }
        public GridColumn ShowInGroupColumnFooter { get; set; }
    }

    public class GridGroupSummaryItemCollection : Collection<GridSummaryItem> { }
}
