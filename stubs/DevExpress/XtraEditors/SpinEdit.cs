// Stand-in for DevExpress.XtraEditors.SpinEdit on a NumericUpDown.
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class SpinEdit : TextEdit
    {
        NumericUpDown Num => (NumericUpDown)Inner;
        public new RepositoryItemSpinEdit Properties => (RepositoryItemSpinEdit)base.Properties;
        protected override RepositoryItem CreateProperties() => new RepositoryItemSpinEdit();
        protected override Control CreateInner()
        {
            var n = new NumericUpDown { Minimum = decimal.MinValue, Maximum = decimal.MaxValue };
            n.ValueChanged += (s, e) => SetValueFromInner(n.Value);
            return n;
        }
        public decimal Value { get => EditValue == null || EditValue is DBNull ? 0 : Convert.ToDecimal(EditValue); set => EditValue = value; }
        protected override void ApplyProperties()
        {
            if (Inner == null) return;
            // Only the range and the read-only flag are applied, and IsFloatValue is never read,
            // unlike DevExpress, where true lets the editor take fractional values.
            bool range = Properties.MinValue != 0 || Properties.MaxValue != 0;
            Num.Minimum = range ? Properties.MinValue : decimal.MinValue;
            Num.Maximum = range ? Properties.MaxValue : decimal.MaxValue;
            Num.DecimalPlaces = 0; // the default mask, "N00", shows whole numbers, and no view asks for another
            Num.ReadOnly = Properties.ReadOnly;
            Num.Increment = Properties.ReadOnly ? 0 : 1;
        }
        protected override void ShowValue()
        {
            if (Inner == null) return;
            Push(() => Num.Value = Math.Max(Num.Minimum, Math.Min(Num.Maximum, Value)));
        }
        public override string Text { get => Num.Text; set => EditValue = decimal.TryParse(value, out var d) ? d : 0m; }
    }
}
