/*
 * Gives the monitor screen its own details presenter type. It behaves exactly as the event log
 * details presenter, reusing its FillView, and adds only the monitor interface and a creator
 * callback that hides the inherited one.
 */
using Dratara.Application.Presenters.Core;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Rcp.Application.Presenters.StandardView
{
    public class EventLogEntryMonitorDetailsViewPresenter : EventLogEntryDetailsViewPresenter, IEventLogEntryMonitorDetailsViewPresenter
    {
        public static new IBaseViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewUID) => new EventLogEntryMonitorDetailsViewPresenter(services, viewUID);

        protected EventLogEntryMonitorDetailsViewPresenter(IServiceProvider services, string viewUID) : base(services, viewUID)
        {
        }
    }
}
