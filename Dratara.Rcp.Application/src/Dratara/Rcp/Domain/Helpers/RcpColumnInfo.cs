/*
 * Display settings of one grid column: field and caption, value type, visibility and position,
 * width, summary use and edit permissions.
 */
using System;

namespace Dratara.Rcp.Domain.Helpers
{
    public class RcpColumnInfo
    {
        public string FieldName { get; set; }
        public string Name { get; set; }
        public string Caption { get; set; }
        public string EditName { get; set; }
        public Type Type { get; set; }
        public bool IsSummaryColumn { get; set; }
        public bool ShowSummary { get; set; }
        public bool Visible { get; set; }
        public int VisibleIndex { get; set; }
        public int Width { get; set; }
        public bool AllowFocus { get; set; }
        public bool ReadOnly { get; set; }
        public bool AllowEdit { get; set; }
    }
}
