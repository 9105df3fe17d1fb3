// Stand-in for DevExpress.XtraEditors.Controls.LookUpColumnInfo and DevExpress.XtraEditors.Controls.LookUpColumnInfoCollection.
using DevExpress.Data;
using DevExpress.Utils;

namespace DevExpress.XtraEditors.Controls
{
    public class LookUpColumnInfo
    {
        public LookUpColumnInfo() { }
        public LookUpColumnInfo(string fieldName) : this(fieldName, fieldName) { }
        public LookUpColumnInfo(string fieldName, string caption) { FieldName = fieldName; Caption = caption; }
        public LookUpColumnInfo(string fieldName, string caption, int width) : this(fieldName, caption) { Width = width; }
        public LookUpColumnInfo(string fieldName, string caption, int width, FormatType formatType, string formatString, bool visible, HorzAlignment alignment, ColumnSortOrder sortOrder, DefaultBoolean allowSort)
            : this(fieldName, caption, width) { FormatType = formatType; FormatString = formatString; Visible = visible; Alignment = alignment; SortOrder = sortOrder; AllowSort = allowSort; }
        public LookUpColumnInfo(string fieldName, string caption, int width, FormatType formatType, string formatString, bool visible, HorzAlignment alignment)
            : this(fieldName, caption, width) { FormatType = formatType; FormatString = formatString; Visible = visible; Alignment = alignment; }
        public string FieldName { get; set; }
        public string Caption { get; set; }
        public int Width { get; set; } = 20;
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; }
        public bool Visible { get; set; } = true;
        public HorzAlignment Alignment { get; set; }
        public ColumnSortOrder SortOrder { get; set; }
        public DefaultBoolean AllowSort { get; set; }
    }

    public class LookUpColumnInfoCollection : NotifyList<LookUpColumnInfo>
    {
        public LookUpColumnInfo this[string fieldName] { get { foreach (var c in this) if (c.FieldName == fieldName) return c; return null; } }
    }
}
