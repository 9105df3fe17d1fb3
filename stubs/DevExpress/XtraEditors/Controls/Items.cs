// Stand-in for DevExpress.XtraEditors.Controls item types: ImageComboBoxItem, CheckedListBoxItem, RadioGroupItem, LookUpColumnInfo and their collections.
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;

namespace DevExpress.XtraEditors.Controls
{
    public class ImageComboBoxItem
    {
        public ImageComboBoxItem() { }
        public ImageComboBoxItem(object value) : this(value?.ToString(), value, -1) { }
        public ImageComboBoxItem(string description, object value) : this(description, value, -1) { }
        public ImageComboBoxItem(string description, int imageIndex) : this(description, null, imageIndex) { }
        public ImageComboBoxItem(string description, object value, int imageIndex) { Description = description; Value = value; ImageIndex = imageIndex; }
        public string Description { get; set; }
        public object Value { get; set; }
        public int ImageIndex { get; set; } = -1;
        public override string ToString() => Description;
    }
    public class ImageComboBoxItemCollection : NotifyList<ImageComboBoxItem>
    {
        public ImageComboBoxItem GetItem(object value)
        {
            foreach (var i in this) if (Equals(i.Value, value) || (i.Value != null && value != null && i.Value.ToString() == value.ToString() && i.Value.GetType().IsEnum != value.GetType().IsEnum)) return i;
            return null;
        }
        public void Add(string description, object value, int imageIndex) => Add(new ImageComboBoxItem(description, value, imageIndex));
    }

    public class ComboBoxItemCollection : NotifyList<object> { }

    public class CheckedListBoxItem
    {
        public CheckedListBoxItem() { }
        public CheckedListBoxItem(object value) : this(value, null) { }
        public CheckedListBoxItem(object value, bool isChecked) : this(value, null, isChecked ? CheckState.Checked : CheckState.Unchecked) { }
        public CheckedListBoxItem(object value, string description) : this(value, description, CheckState.Unchecked) { }
        public CheckedListBoxItem(object value, string description, CheckState state) : this(value, description, state, true) { }
        public CheckedListBoxItem(object value, string description, CheckState state, bool enabled) { Value = value; Description = description; CheckState = state; Enabled = enabled; }
        public object Value { get; set; }
        public string Description { get; set; }
        public CheckState CheckState { get; set; }
        public bool Enabled { get; set; } = true;
        public object Tag { get; set; }
        public override string ToString() => Description ?? Value?.ToString() ?? "";
    }
    public class CheckedListBoxItemCollection : NotifyList<CheckedListBoxItem>
    {
        public void Add(object value, string description, CheckState state, bool enabled) => Add(new CheckedListBoxItem(value, description, state, enabled));
        public void Add(object value, string description) => Add(new CheckedListBoxItem(value, description));
        public void Add(object value, bool isChecked) => Add(new CheckedListBoxItem(value, isChecked));
        public void Add(object value) => Add(new CheckedListBoxItem(value));
    }

    public class RadioGroupItem
    {
        public RadioGroupItem() { }
        public RadioGroupItem(object value, string description) : this(value, description, true) { }
        public RadioGroupItem(object value, string description, bool enabled) { Value = value; Description = description; Enabled = enabled; }
        public object Value { get; set; }
        public string Description { get; set; }
        public bool Enabled { get; set; } = true;
        public object Tag { get; set; }
    }
    public class RadioGroupItemCollection : NotifyList<RadioGroupItem> { }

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
