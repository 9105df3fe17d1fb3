/*
 * Shows one event log entry read-only. The static callback is the only public way to build it, and
 * filling the view passes the base class's current Entity straight to the view's controls.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Rcp.Application.Views.StandardView;
using Dratara.Rcp.Domain.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Rcp.Application.Presenters.StandardView
{
    public class EventLogEntryDetailsViewPresenter : DetailsViewPresenter<EventLogEntry, IEventLogEntryDetailsView>, IEventLogEntryDetailsViewPresenter
    {
        public static IBaseViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewUID) => new EventLogEntryDetailsViewPresenter(services, viewUID);

        /// <summary>
        /// Protected, so outside code gets instances only through the callback. The monitor details
        /// presenter derives from this class and reuses its FillView.
        /// </summary>
        protected EventLogEntryDetailsViewPresenter(IServiceProvider services, string viewUID) : base(services, viewUID)
        {
        }

        public override void FillView() => View.FillControls(Entity);
    }
}
