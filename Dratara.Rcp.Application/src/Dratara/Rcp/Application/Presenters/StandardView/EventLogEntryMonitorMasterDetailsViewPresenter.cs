/*
 * Builds the monitor screen from the today-only event log list and the monitor details presenter.
 * Both are requested from the presenter manager by interface in the constructor and passed to the
 * master-details base. Unlike the event log master-details presenter, it handles no serial-add
 * command.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Rcp.Application.Views.StandardView;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Rcp.Application.Presenters.StandardView
{
    public class EventLogEntryMonitorMasterDetailsViewPresenter : MasterDetailsViewPresenter<IEventLogEntryMonitorMasterDetailsView>, IEventLogEntryMonitorMasterDetailsViewPresenter
    {
        public static IBaseViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewUID) => new EventLogEntryMonitorMasterDetailsViewPresenter(services, viewUID);

        protected EventLogEntryMonitorMasterDetailsViewPresenter(IServiceProvider services, string viewUID)
            : base(services, viewUID,
                  services.GetService<IViewPresenterManager>().CreatePresenterInstance<IEventLogEntryMonitorListViewPresenter>(),
                  services.GetService<IViewPresenterManager>().CreatePresenterInstance<IEventLogEntryMonitorDetailsViewPresenter>())
        {
        }
    }
}
