// Stand-in for DevExpress.XtraEditors.RadioGroup: a panel of RadioButtons, one per Properties.Items entry.
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class RadioGroup : BaseEdit
    {
        TableLayoutPanel Panel => (TableLayoutPanel)Inner;
        public new RepositoryItemRadioGroup Properties => (RepositoryItemRadioGroup)base.Properties;
        protected override RepositoryItem CreateProperties() => new RepositoryItemRadioGroup();
        protected override Control CreateInner() => new TableLayoutPanel();
        protected override void ApplyProperties()
        {
            if (Inner == null) return;
            Panel.SuspendLayout();
            Panel.Controls.Clear();
            int n = Properties.Items.Count, cols = Properties.Columns > 0 ? Properties.Columns : Math.Max(1, n);
            Panel.ColumnCount = cols;
            Panel.RowCount = (n + cols - 1) / cols;
            Panel.ColumnStyles.Clear();
            for (int c = 0; c < cols; c++) Panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f / cols));
            foreach (var item in Properties.Items)
            {
                // With Properties.ReadOnly, each RadioButton is disabled and greyed in this stub.
                // A read-only DevExpress RadioGroup stays enabled and only blocks changes to the
                // value.
                var rb = new RadioButton { Text = item.Description, Enabled = item.Enabled && !Properties.ReadOnly, AutoSize = true, Tag = item };
                rb.CheckedChanged += (s, e) => { if (rb.Checked && !Pushing) SetValueFromInner(item.Value); };
                Panel.Controls.Add(rb);
            }
            Panel.ResumeLayout();
            ShowValue();
        }
        protected override void ShowValue()
        {
            if (Inner == null) return;
            Push(() => { foreach (RadioButton rb in Panel.Controls) rb.Checked = Equals(((Controls.RadioGroupItem)rb.Tag).Value, EditValue); });
        }
        protected override void OnEditValueChanged() { base.OnEditValueChanged(); SelectedIndexChanged?.Invoke(this, EventArgs.Empty); }
        public int SelectedIndex
        {
            get => Properties.Items.ToList().FindIndex(i => Equals(i.Value, EditValue));
            set => EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value].Value : null;
        }
        public event EventHandler SelectedIndexChanged;
    }
}
