// Stand-in for DevExpress.XtraEditors.DateEdit: a text box holding a date, with a MonthCalendar popup.
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class DateEdit : PopupBaseEdit
    {
        DateTime picked;
        public new RepositoryItemDateEdit Properties => (RepositoryItemDateEdit)base.Properties;
        protected override RepositoryItem CreateProperties() => new RepositoryItemDateEdit();
        protected override bool Editing => false;
        /// <summary>
        /// Text that DateTime.TryParse rejects silently keeps the previous EditValue in this stub.
        /// DevExpress DateEdit instead treats such text as invalid input.
        /// </summary>
        protected override object ParseText(string text) => string.IsNullOrWhiteSpace(text) ? null : DateTime.TryParse(text, out var d) ? d : EditValue;
        public DateTime DateTime { get => EditValue is DateTime d ? d : DateTime.MinValue; set => EditValue = value; }
        protected override object PopupValue => picked;
        protected override Control CreatePopupContent()
        {
            var cal = new MonthCalendar { MaxSelectionCount = 1 };
            if (Properties.MinValue > DateTime.MinValue) cal.MinDate = Properties.MinValue;
            if (Properties.MaxValue > DateTime.MinValue) cal.MaxDate = Properties.MaxValue;
            var time = EditValue is DateTime d ? d : DateTime.Today;
            cal.SetDate(time.Date);
            picked = time;
            cal.DateSelected += (s, e) => { picked = e.Start.Date + time.TimeOfDay; ClosePopup(); };
            cal.KeyDown += (s, e) => { if (e.KeyCode == Keys.Escape) CancelPopup(); };
            return cal;
        }
        protected override void AcceptPopupValue(object value) { if (!Equals(EditValue, value)) EditValue = value; }
    }
}
