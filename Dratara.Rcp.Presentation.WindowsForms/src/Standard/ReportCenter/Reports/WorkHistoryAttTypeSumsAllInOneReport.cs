/*
 * Lists, under each employee, one tab-separated row per attendance-type sum: code, type name,
 * total time and calculated time, with the times formatted by Row.
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Rcp.Application.Services.CalculationEngine.Common;

namespace Dratara.Rcp.Presentation.WindowsForms.Views.Standard.ReportCenter.Reports
{
    public class WorkHistoryAttTypeSumsAllInOneReport : WorkHistoryAllInOneReport
    {
        protected override string Title => "Work history - attendance types";

        protected override IEnumerable<string> Lines(TaWorkHistoryWrapper history) =>
            history.BottomSumsItems.AttTypeSums.Select(s => Row(s.Code, s.AttendanceType, s.TotalTime, s.CalculatedTime));
    }
}
