/*
 * Turns the totals of a work period into a two-column grid of caption and formatted value.
 * FillControls stores the sums and binds the rows that Rows builds from the current caption
 * properties. GetTextBoxLink renders the same rows as text and GetReportView hands out the grid
 * for printing. FillControls must run before GetTextBoxLink, because Rows reads the stored sums.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using static Dratara.Rcp.Application.Services.CalculationEngine.Common.TaWorkResults;

namespace Dratara.Rcp.Presentation.WindowsForms.Views.Standard.WorkHistoryAttendances.TotalSumsWorkPeriodTotals
{
    /// <summary>The totals of a work period, one caption and value a row.</summary>
    public partial class WorkPeriodTotalSumsControl : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Stays null until the first FillControls, and Rows dereferences it.
        /// </summary>
        private TaBottomSumsItems _sums;

        public WorkPeriodTotalSumsControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The captions are read only when Rows runs, so a change shows only after the next
        /// FillControls or GetTextBoxLink.
        /// </summary>
        public string LabelCalendarWorkingHoursCaption { get; set; } = "Calendar working hours";
        public string LabelCalculatedWorkingHoursCaption { get; set; } = "Calculated working hours";
        public string LabelBalanceCaption { get; set; } = "Balance";
        public string LabelLateEntriesCaption { get; set; } = "Late entries";
        public string LabelEarlyDeparturesCaption { get; set; } = "Early departures";
        public string LabelSundaysAndHolidaysCaption { get; set; } = "Sundays and holidays";
        public string LabelNightHoursCaption { get; set; } = "Night hours";
        public string LabelOvertimesCaption { get; set; } = "Overtimes";
        public string LabelControlTotalAttendancesCaption { get; set; } = "Total attendances";
        public string GridColumnCaption { set { gridView1.Columns["Caption"].Caption = value; } }
        public string GridColumnValue { set { gridView1.Columns["Value"].Caption = value; } }

        /// <summary>
        /// Formats hours:minutes from TotalHours, so hours don't wrap at 24 and seconds are
        /// dropped. The sign comes from the whole span, so it survives when the whole hours are
        /// zero. Examples: 26h05m gives "26:05"; -1h30m gives TotalHours -1.5, int 1 and minutes
        /// 30, so "-1:30"; -30m gives "-0:30".
        /// </summary>
        public static string Hours(TimeSpan time) => $"{(time < TimeSpan.Zero ? "-" : "")}{(int)Math.Abs(time.TotalHours)}:{Math.Abs(time.Minutes):00}";

        public void FillControls(TaBottomSumsItems sums)
        {
            _sums = sums;
            // The projection renames Key to Caption, so the properties match the grid's "Caption"
            // and "Value" field names.
            gridControl1.DataSource = Rows().Select(r => new { Caption = r.Key, r.Value }).ToList();
        }

        private List<KeyValuePair<string, string>> Rows()
        {
            // Nine rows in this fixed order. Late entries and early departures show a count with
            // its time, for example "3 (0:45)".
            return new List<KeyValuePair<string, string>>
            {
                new KeyValuePair<string, string>(LabelCalendarWorkingHoursCaption, Hours(_sums.CalendarWorkingHours)),
                new KeyValuePair<string, string>(LabelCalculatedWorkingHoursCaption, Hours(_sums.CalculatedWorkingHours)),
                new KeyValuePair<string, string>(LabelBalanceCaption, Hours(_sums.Balance)),
                new KeyValuePair<string, string>(LabelLateEntriesCaption, $"{_sums.LateEntries} ({Hours(_sums.LateEntriesTime)})"),
                new KeyValuePair<string, string>(LabelEarlyDeparturesCaption, $"{_sums.EarlyDepartures} ({Hours(_sums.EarlyDeparturesTime)})"),
                new KeyValuePair<string, string>(LabelSundaysAndHolidaysCaption, Hours(_sums.SundaysAndHolidays)),
                new KeyValuePair<string, string>(LabelNightHoursCaption, Hours(_sums.NightHours)),
                new KeyValuePair<string, string>(LabelOvertimesCaption, Hours(_sums.Overtimes)),
                new KeyValuePair<string, string>(LabelControlTotalAttendancesCaption, Hours(_sums.ControlTotalAttendances))
            };
        }

        public RichTextBox GetTextBoxLink()
        {
            // Builds one "caption: value" line for each row. Each call returns a new box that is
            // not added to any control.
            return new RichTextBox { Text = string.Join(Environment.NewLine, Rows().Select(r => $"{r.Key}: {r.Value}")) };
        }

        /// <summary>
        /// Returns the grid control itself as the printable, so a report shows the rows last bound.
        /// </summary>
        public IPrintable GetReportView() => gridControl1;
    }
}
