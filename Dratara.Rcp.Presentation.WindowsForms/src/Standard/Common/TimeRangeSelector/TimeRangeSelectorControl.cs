/*
 * Lets the user pick a report period in one of two forms: a whole month of a year, or a span
 * between two dates. The constructor fills the month list and seeds every editor with today
 * through SetDefaultValues. After that, the radio group's selection decides which pair of editors
 * is enabled, so only one form can be edited at a time.
 */
using System;
using System.Globalization;

namespace Dratara.Rcp.Presentation.WindowsForms.Views.Standard.Common.TimeRangeSelector
{
    /// <summary>A report's time range: a month of a year, or a period from one date to another.</summary>
    public partial class TimeRangeSelectorControl : DevExpress.XtraEditors.XtraUserControl
    {
        public TimeRangeSelectorControl()
        {
            InitializeComponent();
            // Names come from the current culture in order, so list index 0 holds month 1. That is
            // why Month adds 1 and SetDefaultValues subtracts 1.
            for (int month = 1; month <= 12; month++)
                cmbMonth.Properties.Items.Add(CultureInfo.CurrentCulture.DateTimeFormat.GetMonthName(month));
            SetDefaultValues(true, DateTime.Today, DateTime.Today);
        }

        public bool TimeRangeMonth => radioGroupRange.SelectedIndex == 0;

        public int Month => cmbMonth.SelectedIndex + 1;

        public int Year => (int)spinYear.Value;

        public DateTime DateStartOfPeriod => dateEditFrom.DateTime.Date;

        public DateTime DateEndOfPeriod => dateEditTo.DateTime.Date;

        public void SetDefaultValues(bool timeRangeMonth, DateTime dateStartOfPeriod, DateTime dateEndOfPeriod)
        {
            radioGroupRange.SelectedIndex = timeRangeMonth ? 0 : 1;
            // Both month and year come from the start date, so a start date in March selects index
            // 2.
            cmbMonth.SelectedIndex = dateStartOfPeriod.Month - 1;
            spinYear.Value = dateStartOfPeriod.Year;
            dateEditFrom.DateTime = dateStartOfPeriod;
            dateEditTo.DateTime = dateEndOfPeriod;
            // Called directly because assigning an unchanged SelectedIndex raises no
            // SelectedIndexChanged event.
            EnableEditors();
        }

        private void EnableEditors()
        {
            cmbMonth.Enabled = spinYear.Enabled = TimeRangeMonth;
            dateEditFrom.Enabled = dateEditTo.Enabled = !TimeRangeMonth;
        }

        private void radioGroupRange_SelectedIndexChanged(object sender, EventArgs e) => EnableEditors();
    }
}
