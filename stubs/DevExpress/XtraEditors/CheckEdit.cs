// Stand-in for DevExpress.XtraEditors.CheckEdit on a CheckBox.
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class CheckEdit : BaseEdit
    {
        CheckBox Box => (CheckBox)Inner;
        public CheckEdit() { EditValue = false; }
        public new RepositoryItemCheckEdit Properties => (RepositoryItemCheckEdit)base.Properties;
        protected override RepositoryItem CreateProperties() => new RepositoryItemCheckEdit();
        protected override Control CreateInner()
        {
            var c = new CheckBox();
            c.CheckedChanged += (s, e) =>
            {
                if (Pushing) return;
                if (Properties.ReadOnly) ShowValue(); else SetValueFromInner(c.Checked);
            };
            return c;
        }
        protected override void ApplyProperties()
        {
            if (Inner == null) return;
            Box.Text = Properties.Caption ?? "";
            Box.AutoCheck = !Properties.ReadOnly;
        }
        protected override void ShowValue() { if (Inner != null) Push(() => Box.Checked = Checked); }
        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            CheckedChanged?.Invoke(this, EventArgs.Empty);
        }
        public bool Checked { get => EditValue is true; set => EditValue = value; }
        /// <summary>
        /// Only Checked and Unchecked exist here, so Indeterminate is stored as unchecked, while
        /// DevExpress CheckEdit keeps a grayed third state.
        /// </summary>
        public CheckState CheckState { get => Checked ? CheckState.Checked : CheckState.Unchecked; set => Checked = value == CheckState.Checked; }
        public override string Text { get => Properties.Caption ?? ""; set => Properties.Caption = value; }
        public event EventHandler CheckedChanged;
    }
}
