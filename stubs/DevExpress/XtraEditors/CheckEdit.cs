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
            var c = new CheckBox { AutoCheck = true };
            c.CheckStateChanged += (s, e) =>
            {
                if (Pushing) return;
                if (Properties.ReadOnly) { ShowValue(); return; }
                SetValueFromInner(c.CheckState == CheckState.Checked ? Properties.ValueChecked : c.CheckState == CheckState.Unchecked ? Properties.ValueUnchecked : Properties.ValueGrayed);
            };
            return c;
        }
        protected override void ApplyProperties()
        {
            if (Inner == null) return;
            Box.Text = Properties.Caption ?? "";
            Box.ThreeState = Properties.AllowGrayed;
            Box.AutoCheck = !Properties.ReadOnly;
        }
        protected override void ShowValue() { if (Inner != null) Push(() => Box.CheckState = CheckState); }
        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            CheckedChanged?.Invoke(this, EventArgs.Empty);
            CheckStateChanged?.Invoke(this, EventArgs.Empty);
        }
        public bool Checked { get => CheckState == CheckState.Checked; set => EditValue = value ? Properties.ValueChecked : Properties.ValueUnchecked; }
        public CheckState CheckState
        {
            get => Equals(EditValue, Properties.ValueChecked) ? CheckState.Checked : Equals(EditValue, Properties.ValueUnchecked) || !Properties.AllowGrayed ? CheckState.Unchecked : CheckState.Indeterminate;
            set => EditValue = value == CheckState.Checked ? Properties.ValueChecked : value == CheckState.Unchecked ? Properties.ValueUnchecked : Properties.ValueGrayed;
        }
        public override string Text { get => Properties.Caption ?? ""; set => Properties.Caption = value; }
        public event EventHandler CheckedChanged;
        public event EventHandler CheckStateChanged;
    }
}
