// Stand-in for DevExpress.XtraEditors.TimeEdit: a text box holding a time, Up/Down keys change the minutes.
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// Up and Down step the whole value by one minute wherever the caret is, unlike the DevExpress
    /// TimeEdit, which steps the hour, minute or other part that the caret is on.
    /// </summary>
    public class TimeEdit : ButtonEdit
    {
        public new RepositoryItemTimeEdit Properties => (RepositoryItemTimeEdit)base.Properties;
        protected override RepositoryItem CreateProperties() => new RepositoryItemTimeEdit();
        protected override bool Editing => false;
        protected override ButtonPredefines? DefaultButton => null;
        protected override object ParseText(string text)
        {
            if (string.IsNullOrWhiteSpace(text)) return null;
            if (!DateTime.TryParse(text, out var d) && !(TimeSpan.TryParse(text, out var ts) && (d = DateTime.MinValue + ts) != default)) return EditValue;
            var day = EditValue is DateTime old ? old.Date : DateTime.MinValue.Date;
            return EditValue is TimeSpan ? (object)d.TimeOfDay : day + d.TimeOfDay;
        }
        public DateTime Time
        {
            get => EditValue is DateTime d ? d : EditValue is TimeSpan ts ? DateTime.MinValue + ts : TimeSpan.TryParse(EditValue?.ToString(), out var t) ? DateTime.MinValue + t : DateTime.MinValue;
            set => EditValue = value;
        }
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if ((e.KeyCode == Keys.Up || e.KeyCode == Keys.Down) && !Properties.ReadOnly)
            {
                var step = TimeSpan.FromMinutes(e.KeyCode == Keys.Up ? 1 : -1);
                EditValue = EditValue is TimeSpan ts ? (object)(ts + step) : Time.Ticks + step.Ticks >= 0 ? Time + step : Time;
                e.Handled = true;
            }
        }
    }
}
