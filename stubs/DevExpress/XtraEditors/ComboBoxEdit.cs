// Stand-in for DevExpress.XtraEditors.ComboBoxEdit on a ComboBox.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class ComboBoxEdit : PopupBaseEdit
    {
        internal ListCombo Combo => (ListCombo)Inner;
        public new RepositoryItemComboBox Properties => (RepositoryItemComboBox)base.Properties;
        protected override RepositoryItem CreateProperties() => new RepositoryItemComboBox();
        protected override ButtonPredefines? DefaultButton => null;
        internal override bool OwnsComboButton => true;
        protected override Control CreateInner()
        {
            var c = new ListCombo(() => Entries());
            c.SelectedIndexChanged += (s, e) =>
            {
                if (c.Filling || Pushing) return;
                SetValueFromInner(c.Current?.Value);
                SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
                SelectedValueChanged?.Invoke(this, EventArgs.Empty);
            };
            c.TextChanged += (s, e) => { if (!c.Filling && !Pushing && c.DropDownStyle == ComboBoxStyle.DropDown && c.SelectedIndex < 0) SetValueFromInner(c.Text); };
            return c;
        }
        internal virtual IEnumerable<ListCombo.Entry> Entries() => Properties.Items.Select(i => new ListCombo.Entry { Item = i, Value = i, Text = i?.ToString() });
        protected virtual bool ListOnly => Properties.TextEditStyle != TextEditStyles.Standard;
        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            if (!(Inner is ListCombo c)) return;
            c.DropDownStyle = ListOnly ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown;
            // Properties.ReadOnly disables the whole ComboBox in this stub, which greys it out and
            // makes it unfocusable. A read-only DevExpress editor stays enabled and only refuses
            // changes to its value.
            c.Enabled = Enabled && !Properties.ReadOnly;
            c.Fill();
        }
        protected override void ShowValue()
        {
            if (!(Inner is ListCombo c)) return;
            Push(() =>
            {
                c.Select(EditValue);
                if (c.SelectedIndex < 0 && c.DropDownStyle == ComboBoxStyle.DropDown) c.Text = EditValue?.ToString() ?? "";
            });
        }
        public override void ShowPopup() { if (!Properties.ReadOnly) Combo.DroppedDown = true; }
        public int SelectedIndex { get => Combo.SelectedIndex; set { Combo.Fill(); Combo.SelectedIndex = value; } }
        public object SelectedItem { get => Combo.Current?.Item; set => EditValue = Entries().FirstOrDefault(e => Equals(e.Item, value))?.Value ?? value; }
        public override string Text { get => Combo.Text; set => EditValue = value; }
        public event EventHandler SelectedIndexChanged;
        public event EventHandler SelectedValueChanged;
    }
}
