// Stand-in for DevExpress.XtraGrid.Columns.FixedStyle, ColumnFilterMode, ColumnSortMode and OptionsColumn.
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Columns
{
    public enum FixedStyle { None, Left, Right }

    public enum ColumnFilterMode { Value, DisplayText }

    public enum ColumnSortMode { Default, Value, DisplayText, Custom }

    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public DefaultBoolean AllowSort { get; set; }
        public bool AllowMove { get; set; } = true;
        public bool AllowFocus { get; set; } = true;
        public DefaultBoolean AllowGroup { get; set; }
        public bool AllowSize { get; set; } = true;
        public bool ReadOnly { get; set; }
        public bool ShowCaption { get; set; } = true;
        public bool FixedWidth { get; set; }
        public bool AllowIncrementalSearch { get; set; } = true;
        public DefaultBoolean AllowMerge { get; set; }
        public bool AllowShowHide { get; set; } = true;
        public DefaultBoolean Printable { get; set; }
        public bool ShowInCustomizationForm { get; set; } = true;
        public bool ShowInExpressionEditor { get; set; } = true;
    }
}
