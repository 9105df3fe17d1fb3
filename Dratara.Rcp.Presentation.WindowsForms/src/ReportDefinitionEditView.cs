/*
 * Shows a report definition for editing and returns what the user entered as read-only properties.
 * The time range is either a calendar month, set with a year spin and a month lookup, or a free
 * period, set with two date editors. A pair of radio buttons picks the mode, and
 * SetTimeRangeControls enables only the matching pair whenever the month radio changes and after
 * SetDefaultValues loads a definition. Both pairs are always filled, so switching modes never
 * shows empty editors.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Rcp.Application.Views.StandardView;
using Dratara.Rcp.Domain.Entities;

namespace Dratara.Rcp.Presentation.WindowsForms.Views
{
    public partial class ReportDefinitionEditView : EditView, IReportDefinitionEditView
    {
        public ReportDefinitionEditView()
        {
            InitializeComponent();
            // Each lookup item has ID 1 to 12 and the current culture's month name. Because
            // ValueMember is ID, EditValue holds the month number, which both Month and
            // SetDefaultValues use.
            lueDateRangeMonth.Properties.DataSource = Enumerable.Range(1, 12).Select(m => new { ID = m, Name = CultureInfo.CurrentCulture.DateTimeFormat.GetMonthName(m) }).ToList();
            lueDateRangeMonth.Properties.DisplayMember = "Name";
            lueDateRangeMonth.Properties.ValueMember = "ID";
            // Only the month radio is watched, and SetTimeRangeControls reads only that radio, so
            // period mode is simply "month not checked".
            radioTimeRangeMonth.CheckedChanged += (s, e) => SetTimeRangeControls();
        }

        private void SetTimeRangeControls()
        {
            spinEditDateRangeYear.Enabled = lueDateRangeMonth.Enabled = radioTimeRangeMonth.Checked;
            dateEditDateStartOfPeriod.Enabled = dateEditDateEndOfPeriod.Enabled = !radioTimeRangeMonth.Checked;
        }

        public override void ShowValidatingErrors(ValidationResult validationResult)
        {
            ShowErrors(validationResult, new Control[] { txtName, dateEditDateEndOfPeriod });
        }

        public void SetDefaultValues(ReportDefinition reportDefinition)
        {
            var start = reportDefinition.DateStartOfPeriod;
            // A month range starts on day 1 and ends exactly one minute before the same time one
            // month later. For example, a start on the 1st at 00:00 needs an end at 23:59 on that
            // month's last day; anything else opens in period mode.
            var month = start.Day == 1 && reportDefinition.DateEndOfPeriod == start.AddMonths(1).AddMinutes(-1);
            radioTimeRangeMonth.Checked = month;
            radioTimeRangePeriod.Checked = !month;
            // This is called explicitly because setting Checked to its current value raises no
            // CheckedChanged.
            SetTimeRangeControls();
            txtName.Text = reportDefinition.Name;
            txtDescription.Text = reportDefinition.Description;
            txtGroupReportHeader.Text = reportDefinition.GroupReportHeader;
            txtEmployeeReportHeader.Text = reportDefinition.EmployeeReportHeader;
            // Year and month come from the start date even in period mode, so switching to month
            // mode shows the period's month.
            spinEditDateRangeYear.EditValue = start.Year;
            lueDateRangeMonth.EditValue = start.Month;
            dateEditDateStartOfPeriod.EditValue = start;
            dateEditDateEndOfPeriod.EditValue = reportDefinition.DateEndOfPeriod;
        }

        public string FullName => txtName.Text;

        public bool TimeRangeMonth => radioTimeRangeMonth.Checked;

        /// <summary>
        /// When no month is chosen this falls back to 1.
        /// </summary>
        public int Month => lueDateRangeMonth.EditValue == null ? 1 : Convert.ToInt32(lueDateRangeMonth.EditValue);

        public int Year => Convert.ToInt32(spinEditDateRangeYear.Value);

        public DateTime DateStartOfPeriod => dateEditDateStartOfPeriod.DateTime;

        public DateTime DateEndOfPeriod => dateEditDateEndOfPeriod.DateTime;

        public string Description => txtDescription.Text;

        public string GroupReportHeader => txtGroupReportHeader.Text;

        public string EmployeeReportHeader => txtEmployeeReportHeader.Text;
    }
}
