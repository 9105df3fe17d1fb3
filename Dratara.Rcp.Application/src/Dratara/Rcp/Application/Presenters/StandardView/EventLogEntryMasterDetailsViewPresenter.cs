/*
 * Puts the event log list and the event log details on one screen. The constructor asks the
 * presenter manager for both child presenters by interface and hands them to the master-details
 * base. OnAddSerialCommand forwards the screen's serial-add command to the list.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Rcp.Application.Views.StandardView;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Rcp.Application.Presenters.StandardView
{
    public class EventLogEntryMasterDetailsViewPresenter : MasterDetailsViewPresenter<IEventLogEntryMasterDetailsView>, IEventLogEntryMasterDetailsViewPresenter, IEventLogEntryMasterDetailsViewEvents
    {
        public static IBaseViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewUID) => new EventLogEntryMasterDetailsViewPresenter(services, viewUID);

        protected EventLogEntryMasterDetailsViewPresenter(IServiceProvider services, string viewUID)
            : base(services, viewUID,
                  services.GetService<IViewPresenterManager>().CreatePresenterInstance<IEventLogEntryListViewPresenter>(),
                  services.GetService<IViewPresenterManager>().CreatePresenterInstance<IEventLogEntryDetailsViewPresenter>())
        {
        }

        /// <summary>
        /// The cast holds because the constructor created the list from
        /// IEventLogEntryListViewPresenter. The list reloads itself only when the serial dialog
        /// reports Success.
        /// </summary>
        public void OnAddSerialCommand() => ((IEventLogEntryListViewPresenter)ListViewPresenter).AddSerial();
    }
}
