/*
 * Builds a plain-text report. SetSource writes the title, then for each work history a heading
 * with the name, RcpId and date range, followed by the subclass's Lines. Fill then appends the
 * operator line and puts everything in one multiline label.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraReports.UI;
using Dratara.Rcp.Application.Services.CalculationEngine.Common;

namespace Dratara.Rcp.Presentation.WindowsForms.Views.Standard.ReportCenter.Reports
{
    /// <summary>A work-history report of several employees: a title, then each employee's heading and lines.</summary>
    public abstract class WorkHistoryAllInOneReport : XtraReport
    {
        protected abstract string Title { get; }

        protected abstract IEnumerable<string> Lines(TaWorkHistoryWrapper history);

        public void SetSource(List<TaWorkHistoryWrapper> dataSource, string operatorLogin, Dictionary<string, string> languagePack)
        {
            var lines = new List<string> { Title };
            foreach (var history in dataSource)
            {
                lines.Add($"{history.TaEmployee.EmployeeLastName} {history.TaEmployee.EmployeeFirstName} [{history.TaEmployee.RcpId}] ({history.DateRangeStart:yyyy-MM-dd} - {history.DateRangeEnd:yyyy-MM-dd})");
                lines.AddRange(Lines(history));
            }
            Fill(lines, operatorLogin);
        }

        protected void Fill(List<string> lines, string operatorLogin)
        {
            lines.Add("Created by: " + operatorLogin);
            // Clearing the bands first means a second call replaces the earlier output instead of
            // stacking more bands.
            Bands.Clear();
            Bands.Add(new ReportHeaderBand { Controls = { new XRLabel { Multiline = true, Text = string.Join(Environment.NewLine, lines) } } });
        }

        /// <summary>
        /// Hours are TotalHours truncated toward zero and minutes are the absolute Minutes part.
        /// For example, 1 day 2 h 5 min gives "26:05", -1 h 30 min gives "-1:30" and -30 min gives
        /// "0:30". Null gives an empty string.
        /// </summary>
        public static string Time(TimeSpan? time) => time == null ? "" : $"{(int)time.Value.TotalHours}:{Math.Abs(time.Value.Minutes):00}";

        /// <summary>
        /// Cells are joined with tabs. A null cell falls through to Convert.ToString and becomes an
        /// empty string, and a boxed non-null TimeSpan? matches the TimeSpan pattern.
        /// </summary>
        protected static string Row(params object[] cells) => string.Join("\t", cells.Select(c => c is TimeSpan t ? Time(t) : c is DateTime d ? d.ToString("HH:mm") : Convert.ToString(c)));
    }
}
