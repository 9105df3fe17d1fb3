/*
 * Each method sets one property of the column and returns that same column, so settings chain in
 * one expression. An example is GridControlHelper.CreateColumn("Year").Caption("Year").Width(80).
 */
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;

namespace Dratara.Presentation.Utils.Extensions
{
    /// <summary>
    /// Fluent settings of a grid column, as the views build their columns.
    /// </summary>
    public static class GridColumnExtensions
    {
        public static GridColumn Caption(this GridColumn column, string caption)
        {
            column.Caption = caption;
            return column;
        }

        public static GridColumn Width(this GridColumn column, int width)
        {
            column.Width = width;
            return column;
        }

        public static GridColumn MinWidth(this GridColumn column, int width)
        {
            column.MinWidth = width;
            return column;
        }

        /// <summary>
        /// The argument defaults to true, so FixedWidth() alone locks the column's width.
        /// </summary>
        public static GridColumn FixedWidth(this GridColumn column, bool fixedWidth = true)
        {
            column.OptionsColumn.FixedWidth = fixedWidth;
            return column;
        }

        public static GridColumn Visible(this GridColumn column, bool visible)
        {
            column.Visible = visible;
            return column;
        }

        /// <summary>
        /// Changes only whether the header caption text is drawn; the column itself keeps its
        /// visibility.
        /// </summary>
        public static GridColumn ShowCaption(this GridColumn column, bool showCaption)
        {
            column.OptionsColumn.ShowCaption = showCaption;
            return column;
        }

        /// <summary>
        /// Sets the column's sort direction; ColumnSortOrder.None takes the column out of sorting.
        /// </summary>
        public static GridColumn SortOrder(this GridColumn column, ColumnSortOrder sortOrder)
        {
            column.SortOrder = sortOrder;
            return column;
        }

        /// <summary>
        /// Sets the in-place editor the column uses to display and edit its cells.
        /// </summary>
        public static GridColumn RepositoryItem(this GridColumn column, RepositoryItem item)
        {
            column.ColumnEdit = item;
            return column;
        }

        /// <summary>
        /// Wraps header text, so a long caption takes several lines instead of being cut off.
        /// </summary>
        public static GridColumn HeaderWordWrap(this GridColumn column)
        {
            column.AppearanceHeader.TextOptions.WordWrap = WordWrap.Wrap;
            return column;
        }

        /// <summary>
        /// Wraps cell text over several lines.
        /// </summary>
        public static GridColumn CellWordWrap(this GridColumn column)
        {
            column.AppearanceCell.TextOptions.WordWrap = WordWrap.Wrap;
            return column;
        }

        /// <summary>
        /// Both parts of the display format are set together. For example, ("d",
        /// FormatType.DateTime) shows dates in the short date pattern.
        /// </summary>
        public static GridColumn DisplayFormatString(this GridColumn column, string formatString, FormatType formatType)
        {
            column.DisplayFormat.FormatType = formatType;
            column.DisplayFormat.FormatString = formatString;
            return column;
        }
    }
}
