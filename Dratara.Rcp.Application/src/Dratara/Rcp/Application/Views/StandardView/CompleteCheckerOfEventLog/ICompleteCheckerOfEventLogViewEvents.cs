/*
 * Adds the check command raised by the completeness view on top of IViewEvents.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Rcp.Application.Views.StandardView.CompleteCheckerOfEventLog
{
    public interface ICompleteCheckerOfEventLogViewEvents : IViewEvents
    {
        void OnCheckCommand();
    }
}
