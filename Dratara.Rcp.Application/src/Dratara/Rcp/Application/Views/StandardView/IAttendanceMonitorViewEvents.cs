/*
 * Two parameterless callbacks: one builds the report and the other builds the results.
 */
using Dratara.Application.Views.Core;

namespace Dratara.Rcp.Application.Views.StandardView
{
    public interface IAttendanceMonitorViewEvents : IBaseViewEvents
    {
        void OnGenerateReport();
        void OnGenerateResults();
    }
}
