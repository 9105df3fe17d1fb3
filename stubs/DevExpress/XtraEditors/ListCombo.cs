// Helper for the DevExpress stand-in: the WinForms ComboBox behind ComboBoxEdit, ImageComboBoxEdit and LookUpEdit.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    internal sealed class ListCombo : ComboBox
    {
        internal sealed class Entry
        {
            public object Item, Value; public string Text;
            public override string ToString() => Text;
        }
        readonly Func<IEnumerable<Entry>> source;
        internal bool Filling;
        public ListCombo(Func<IEnumerable<Entry>> source)
        {
            this.source = source;
            FlatStyle = FlatStyle.Flat;
            DropDown += (s, e) => Fill();
        }
        public Entry Current => SelectedItem as Entry;
        public void Fill()
        {
            var sel = Current?.Value;
            Filling = true;
            try
            {
                BeginUpdate();
                Items.Clear();
                foreach (var e in source()) Items.Add(e);
                EndUpdate();
                if (sel != null) Select(sel);
            }
            finally { Filling = false; }
        }
        public void Select(object value)
        {
            var i = Items.Cast<Entry>().ToList().FindIndex(e => Equals(e.Value, value) || (e.Value != null && value != null && e.Value.ToString() == value.ToString())
                || (value is Enum && e.Value != null && e.Value.GetType().IsPrimitive && Convert.ToInt64(value) == Convert.ToInt64(e.Value)));
            if (i < 0 && Items.Count == 0 && value != null) { Fill(); i = Items.Cast<Entry>().ToList().FindIndex(e => Equals(e.Value, value)); }
            if (SelectedIndex != i) SelectedIndex = i;
        }
    }
}
