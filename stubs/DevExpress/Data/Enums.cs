// Stand-in for the DevExpress.Data enumerations.
namespace DevExpress.Data
{
    public enum ColumnSortOrder { None, Ascending, Descending }
    public enum UnboundColumnType { Bound, Integer, Decimal, DateTime, String, Boolean, Object }
    public enum SummaryItemType { Sum, Min, Max, Count, Average, Custom, None }
    public enum CustomSummaryProcess { Start, Calculate, Finalize }
}
