/*
 * Builds one employee's report in its constructor rather than through SetSource. It writes the
 * title, a line joining employee and date range, the days table from DaysList and the totals from
 * Totals; Fill then adds the operator line. Lines yields nothing because the constructor already
 * does the work.
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Rcp.Application.Services.CalculationEngine.Common;

namespace Dratara.Rcp.Presentation.WindowsForms.Views.Standard.ReportCenter.Reports
{
    /// <summary>One employee's list of days with the totals of the period.</summary>
    public class WorkHistoryDaysListMasterReport : WorkHistoryAllInOneReport
    {
        public WorkHistoryDaysListMasterReport(List<TaWorkResults.TaDaysListItem> days, TaWorkResults.TaBottomSumsItems sums, string employee, string dateRange, string operatorLogin, Dictionary<string, string> languagePack)
        {
            Fill(new[] { Title, employee + " " + dateRange }.Concat(WorkHistoryDaysListAllInOneReport.DaysList(days)).Concat(WorkPeriodTotalSumsAllInOneReport.Totals(sums)).ToList(), operatorLogin);
        }

        protected override string Title => "Work history - list of days";

        protected override IEnumerable<string> Lines(TaWorkHistoryWrapper history) => Enumerable.Empty<string>();
    }
}
