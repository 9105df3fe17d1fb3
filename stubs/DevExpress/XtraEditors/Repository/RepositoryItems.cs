// Stand-in for the DevExpress.XtraEditors.Repository editor settings classes (text, button, popup, date, time, spin, memo, check, combo, lookup, color, picture, popup container, checked combo, radio group).
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemTextEdit : RepositoryItem
    {
        public MaskProperties Mask { get; } = new MaskProperties();
        public int MaxLength { get; set; }
        internal override BaseEdit CreateEditor() => new TextEdit();
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        public RepositoryItemButtonEdit() { Buttons.Changed += OnChanged; }
        TextEditStyles style;
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public TextEditStyles TextEditStyle { get => style; set { style = value; OnChanged(); } }
        public BorderStyles ButtonsStyle { get; set; }
        public event ButtonPressedEventHandler ButtonClick;
        public event ButtonPressedEventHandler ButtonPressed;
        internal void RaiseButtonClick(object sender, ButtonPressedEventArgs e) { ButtonPressed?.Invoke(sender, e); ButtonClick?.Invoke(sender, e); }
        internal override BaseEdit CreateEditor() => new ButtonEdit();
    }

    public class RepositoryItemPopupBase : RepositoryItemButtonEdit
    {
        public bool PopupSizeable { get; set; } = true;
        public event CloseUpEventHandler CloseUp;
        public event EventHandler Popup;
        public event CancelEventHandler QueryPopUp;
        internal void RaiseCloseUp(object s, CloseUpEventArgs e) => CloseUp?.Invoke(s, e);
        internal void RaisePopup(object s) => Popup?.Invoke(s, EventArgs.Empty);
        internal void RaiseQueryPopUp(object s, CancelEventArgs e) => QueryPopUp?.Invoke(s, e);
    }

    public class RepositoryItemDateEdit : RepositoryItemPopupBase
    {
        public RepositoryItemDateEdit() { DisplayFormat.FormatType = EditFormat.FormatType = FormatType.DateTime; DisplayFormat.FormatString = EditFormat.FormatString = "d"; }
        public RepositoryItemTimeEdit CalendarTimeProperties { get; } = new RepositoryItemTimeEdit();
        public DateTime MinValue { get; set; }
        public DateTime MaxValue { get; set; }
        internal override BaseEdit CreateEditor() => new DateEdit();
    }

    public class RepositoryItemBaseSpinEdit : RepositoryItemButtonEdit { }

    public class RepositoryItemTimeEdit : RepositoryItemBaseSpinEdit
    {
        public RepositoryItemTimeEdit() { DisplayFormat.FormatType = EditFormat.FormatType = FormatType.DateTime; DisplayFormat.FormatString = EditFormat.FormatString = "t"; }
        public override string GetDisplayText(FormatInfo format, object editValue)
        {
            if (editValue is TimeSpan ts) editValue = DateTime.MinValue + ts;
            var f = format ?? DisplayFormat;
            if (editValue is DateTime d && !string.IsNullOrEmpty(Mask.EditMask) && Mask.UseMaskAsDisplayFormat) return d.ToString(Mask.EditMask);
            return base.GetDisplayText(f, editValue);
        }
        internal override BaseEdit CreateEditor() => new TimeEdit();
    }

    public class RepositoryItemSpinEdit : RepositoryItemBaseSpinEdit
    {
        public decimal MinValue { get; set; }
        public decimal MaxValue { get; set; }
        public bool IsFloatValue { get; set; } = true;
        internal override BaseEdit CreateEditor() => new SpinEdit();
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        public bool WordWrap { get; set; } = true;
        internal override BaseEdit CreateEditor() => new MemoEdit();
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        string caption;
        public string Caption { get => caption; set { caption = value; OnChanged(); } }
        public CheckStyles CheckStyle { get; set; }
        public HorzAlignment GlyphAlignment { get; set; }
        public bool AutoWidth { get; set; }
        public override string GetDisplayText(FormatInfo format, object editValue) => editValue is true ? "✓" : "";
        internal override BaseEdit CreateEditor() => new CheckEdit();
    }

    public class RepositoryItemComboBox : RepositoryItemPopupBase
    {
        public RepositoryItemComboBox() { Items.Changed += OnChanged; }
        public ComboBoxItemCollection Items { get; } = new ComboBoxItemCollection();
        internal override BaseEdit CreateEditor() => new ComboBoxEdit();
    }

    public class RepositoryItemImageComboBox : RepositoryItemComboBox
    {
        public RepositoryItemImageComboBox() { Items.Changed += OnChanged; }
        public new ImageComboBoxItemCollection Items { get; } = new ImageComboBoxItemCollection();
        public object SmallImages { get; set; }
        public HorzAlignment GlyphAlignment { get; set; }
        public override string GetDisplayText(FormatInfo format, object editValue)
        {
            var item = Items.GetItem(editValue);
            return item != null ? item.Description ?? "" : base.GetDisplayText(format, editValue);
        }
        internal override BaseEdit CreateEditor() => new ImageComboBoxEdit();
    }

    public class RepositoryItemLookUpEditBase : RepositoryItemPopupBase
    {
        object dataSource; string displayMember = "", valueMember = "";
        public object DataSource { get => dataSource; set { dataSource = value; OnChanged(); } }
        public string DisplayMember { get => displayMember; set { displayMember = value ?? ""; OnChanged(); } }
        public string ValueMember { get => valueMember; set { valueMember = value ?? ""; OnChanged(); } }
        internal IList Rows => DataSource is IListSource ls ? ls.GetList() : DataSource as IList ?? (DataSource as IEnumerable)?.Cast<object>().ToList() ?? (IList)new object[0];
        internal static object Field(object row, string member)
        {
            if (row == null || string.IsNullOrEmpty(member)) return row;
            var p = TypeDescriptor.GetProperties(row).Find(member, true);
            return p != null ? p.GetValue(row) : null;
        }
        internal static bool SameValue(object a, object b) => Equals(a, b) || (a != null && b != null && a.ToString() == b.ToString() && (a is IConvertible) && (b is IConvertible));
        public object GetDataSourceRowByKeyValue(object keyValue) => Rows.Cast<object>().FirstOrDefault(r => SameValue(Field(r, ValueMember), keyValue));
        public object GetKeyValueByDisplayValue(object displayValue) => Field(Rows.Cast<object>().FirstOrDefault(r => SameValue(Field(r, DisplayMember), displayValue)), ValueMember);
        public override string GetDisplayText(FormatInfo format, object editValue)
        {
            var row = GetDataSourceRowByKeyValue(editValue);
            return row == null ? (editValue == null || editValue is DBNull ? NullText ?? "" : "") : Field(row, DisplayMember)?.ToString() ?? "";
        }
    }

    public class RepositoryItemLookUpEdit : RepositoryItemLookUpEditBase
    {
        public LookUpColumnInfoCollection Columns { get; } = new LookUpColumnInfoCollection();
        public bool ShowHeader { get; set; } = true;
        public bool ShowFooter { get; set; } = true;
        internal override BaseEdit CreateEditor() => new LookUpEdit();
    }

    public class RepositoryItemColorEdit : RepositoryItemPopupBase
    {
        public bool StoreColorAsInteger { get; set; }
        public bool ShowWebColors { get; set; } = true;
        public bool ShowSystemColors { get; set; } = true;
        public HorzAlignment ColorAlignment { get; set; }
        public DefaultBoolean AllowGlyphSkinning { get; set; }
        public ContextButtonImageOptions ContextImageOptions { get; } = new ContextButtonImageOptions();
        public override string GetDisplayText(FormatInfo format, object editValue) => editValue is int i ? Color.FromArgb(i).Name : editValue is Color c ? c.Name : base.GetDisplayText(format, editValue);
        internal override BaseEdit CreateEditor() => new ColorEdit();
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        public PictureSizeMode SizeMode { get; set; }
        public bool ShowMenu { get; set; } = true;
        public DefaultBoolean ShowZoomSubMenu { get; set; }
        public override string GetDisplayText(FormatInfo format, object editValue) => "";
        internal override BaseEdit CreateEditor() => new PictureEdit();
    }

    public class RepositoryItemImageEdit : RepositoryItemPopupBase
    {
        public PictureSizeMode SizeMode { get; set; }
        public bool ShowMenu { get; set; } = true;
        public override string GetDisplayText(FormatInfo format, object editValue) => "";
    }

    public class RepositoryItemPopupContainerEdit : RepositoryItemPopupBase
    {
        public PopupContainerControl PopupControl { get; set; }
        internal override BaseEdit CreateEditor() => new PopupContainerEdit();
    }

    public class RepositoryItemCheckedComboBoxEdit : RepositoryItemPopupBase
    {
        public RepositoryItemCheckedComboBoxEdit() { Items.Changed += OnChanged; }
        public CheckedListBoxItemCollection Items { get; } = new CheckedListBoxItemCollection();
        public char SeparatorChar { get; set; } = ',';
        public bool AllowMultiSelect { get; set; }
        public object GetCheckedItems() => string.Join(SeparatorChar + " ", Items.Where(i => i.CheckState == CheckState.Checked).Select(i => i.Value?.ToString()));
        public override string GetDisplayText(FormatInfo format, object editValue)
        {
            var vals = (editValue?.ToString() ?? "").Split(SeparatorChar).Select(s => s.Trim()).Where(s => s.Length > 0).ToList();
            return string.Join(SeparatorChar + " ", Items.Where(i => vals.Contains(i.Value?.ToString())).Select(i => i.ToString()));
        }
        internal override BaseEdit CreateEditor() => new CheckedComboBoxEdit();
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        public RepositoryItemRadioGroup() { Items.Changed += OnChanged; }
        public RadioGroupItemCollection Items { get; } = new RadioGroupItemCollection();
        public int Columns { get; set; }
        public override string GetDisplayText(FormatInfo format, object editValue) => Items.FirstOrDefault(i => Equals(i.Value, editValue))?.Description ?? base.GetDisplayText(format, editValue);
        internal override BaseEdit CreateEditor() => new RadioGroup();
    }

    public class RepositoryItemCollection : NotifyList<RepositoryItem> { }

    public class ContextButtonImageOptions
    {
        public DefaultBoolean AllowGlyphSkinning { get; set; }
    }
}
