/*
 * Dialog that edits one EmployeeWorkHistoryDateRange for the absence days screen. The constructor
 * copies the given range into the radio buttons, year spinner and two date editors, and the OK
 * handler reads them back into a new range before closing the dialog. DateRange keeps the
 * constructor's value until OK succeeds, so a cancelled dialog returns the range it was given.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Dratara.Rcp.Application.Services.CalculationEngine.Common;

namespace Dratara.Rcp.Presentation.WindowsForms.Views
{
    /// <summary>Picks the range of the absence days screen: a whole month of a year, or any period.</summary>
    public partial class EmployeeAbsenceDayDateRangeSelectView : XtraForm
    {
        public EmployeeAbsenceDayDateRangeSelectView(EmployeeWorkHistoryDateRange range)
        {
            InitializeComponent();
            DateRange = range;
            radioMonth.Checked = range.Type == EmployeeWorkHistoryDateRangeType.Month;
            // Exactly one mode is checked: any range type other than Month opens in period mode.
            radioPeriod.Checked = !radioMonth.Checked;
            spinYear.Value = range.Year;
            dateFrom.DateTime = range.Start;
            dateTo.DateTime = range.End;
        }

        public EmployeeWorkHistoryDateRange DateRange { get; private set; }

        public string FormCaption { set => Text = value; }
        public string RadioButtonMonthText { set => radioMonth.Text = value; }
        public string RadioButtonPeriodText { set => radioPeriod.Text = value; }
        public string LabelFrom { set => labelFrom.Text = value; }
        public string LabelTo { set => labelTo.Text = value; }
        public string LabelYear { set => labelYear.Text = value; }
        public string ButtonOKText { set => btnOK.Text = value; }
        public string ButtonCancelText { set => btnCancel.Text = value; }
        public string WarningDateOutOfRangeMessage { get; set; }
        public string QuestionDateOutOfRangeMessage { get; set; }

        private void BtnOKClick(object sender, EventArgs e)
        {
            int year = (int)spinYear.Value;
            // In month mode only the month of dateFrom is read; its day and year are ignored, and
            // the year comes from the spinner. Month 2 with year 2024 gives day 1, and
            // AddMonths(1).AddDays(-1) then gives day 29 of that month.
            if (radioMonth.Checked)
            {
                var start = new DateTime(year, dateFrom.DateTime.Month, 1);
                DateRange = new EmployeeWorkHistoryDateRange(start, start.AddMonths(1).AddDays(-1), EmployeeWorkHistoryDateRangeType.Month, year);
            }
            else if (dateTo.DateTime.Date < dateFrom.DateTime.Date)
            {
                // Returning before DialogResult is set keeps the dialog open so the user can
                // correct the dates; a null message falls back to the built-in text.
                XtraMessageBox.Show(this, WarningDateOutOfRangeMessage ?? "The end date is before the start date.", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            else
                DateRange = new EmployeeWorkHistoryDateRange(dateFrom.DateTime.Date, dateTo.DateTime.Date, EmployeeWorkHistoryDateRangeType.Range, dateFrom.DateTime.Year);
            DialogResult = DialogResult.OK;
        }
    }
}
