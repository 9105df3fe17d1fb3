// Stand-in for DevExpress.XtraEditors.CheckedListBoxControl.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    public class CheckedListBoxControl : CheckedListBox, ISupportInitialize
    {
        /// <summary>
        /// The WinForms ItemCheck fires before the new state is applied. This stub therefore raises
        /// its own ItemCheck later through BeginInvoke and reads GetItemCheckState, so handlers see
        /// the new state, as DevExpress does. Items here reach the visible list only from
        /// OnCreateControl onward.
        /// </summary>
        public CheckedListBoxControl() { base.ItemCheck += (s, e) => BeginInvoke(new Action(() => ItemCheck?.Invoke(this, new Controls.ItemCheckEventArgs(e.Index, GetItemCheckState(e.Index))))); base.ItemCheck += (s, e) => { if (Items[e.Index] is CheckedListBoxItem i) i.CheckState = e.NewValue; }; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public new event Controls.ItemCheckEventHandler ItemCheck;
        public int ItemCount => Items.Count;
        public IStyleController StyleController { get; set; }
        public new CheckedListBoxItemCollection Items { get; } = new CheckedListBoxItemCollection();
        public new System.Collections.Generic.List<CheckedListBoxItem> CheckedItems => Items.Where(i => i.CheckState == CheckState.Checked).ToList();
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            Items.Changed += Sync;
            Sync();
        }
        void Sync() { base.Items.Clear(); foreach (var i in Items) base.Items.Add(i, i.CheckState); }
        public void SetItemChecked(int index, bool value) { Items[index].CheckState = value ? CheckState.Checked : CheckState.Unchecked; if (index < base.Items.Count) base.SetItemChecked(index, value); }
    }
}
