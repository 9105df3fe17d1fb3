/*
 * Callbacks a report-creation view raises: generate a report, generate it to a file, and select or
 * unselect groups.
 */
using Dratara.Application.Views.Core;

namespace Dratara.Rcp.Application.Views.StandardView.ReportCenter.GroupReport
{
    public interface IReportsCreatorViewEvents : IBaseViewEvents
    {
        void OnGenerateReport();
        void OnGenerateReportToFile();
        void OnSelectUnSelectGroups();
    }
}
