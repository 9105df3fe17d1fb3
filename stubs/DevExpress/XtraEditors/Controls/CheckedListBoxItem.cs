// Stand-in for DevExpress.XtraEditors.Controls.CheckedListBoxItem and DevExpress.XtraEditors.Controls.CheckedListBoxItemCollection.
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors.Controls
{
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
        public void Add(object value, string description, CheckState state, bool enabled) => base.Add(new CheckedListBoxItem(value, description, state, enabled));
        public void Add(object value, string description) => base.Add(new CheckedListBoxItem(value, description));
        public void Add(object value, bool isChecked) => base.Add(new CheckedListBoxItem(value, isChecked));
        public void Add(object value) => base.Add(new CheckedListBoxItem(value));
    }
}
