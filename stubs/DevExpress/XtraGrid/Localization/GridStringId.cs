// Stand-in for DevExpress.XtraGrid.Localization.GridStringId.
namespace DevExpress.XtraGrid.Localization
{
    /// <summary>
    /// Holds only these menu IDs; the DevExpress enum has many more.
    /// </summary>
    public enum GridStringId
    {
        MenuColumnSortAscending, MenuColumnSortDescending, MenuColumnClearSorting, MenuColumnGroup, MenuColumnRemoveColumn, MenuColumnBestFit,
        MenuGroupPanelFullExpand, MenuGroupPanelFullCollapse, MenuGroupPanelClearGrouping
    }
}
