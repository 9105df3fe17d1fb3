/*
 * Puts the event type list and details on one screen through the generic type master-details base.
 * Its type arguments name the view and both child presenter interfaces; the class itself holds no
 * logic beyond its creator callback.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Rcp.Application.Views.StandardView;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Rcp.Application.Presenters.StandardView
{
    public class EventTypeMasterDetailsViewPresenter : TypeMasterDetailsViewPresenter<IEventTypeMasterDetailsView, IEventTypeListViewPresenter, IEventTypeDetailsViewPresenter>, IEventTypeMasterDetailsViewPresenter
    {
        protected EventTypeMasterDetailsViewPresenter(IServiceProvider services, string viewUID) : base(services, viewUID)
        {
        }

        public static IBaseViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewUID) => new EventTypeMasterDetailsViewPresenter(services, viewUID);
    }
}
