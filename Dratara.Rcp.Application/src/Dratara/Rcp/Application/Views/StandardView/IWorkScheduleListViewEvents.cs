/*
 * Work schedule commands: generate the report, compute the results, and refresh them.
 */
using Dratara.Application.Views.Core;

namespace Dratara.Rcp.Application.Views.StandardView
{
    public interface IWorkScheduleListViewEvents : IBaseViewEvents
    {
        void OnGenerateReport();
        void OnGenerateResults();
        void OnRefreshResults();
    }
}
