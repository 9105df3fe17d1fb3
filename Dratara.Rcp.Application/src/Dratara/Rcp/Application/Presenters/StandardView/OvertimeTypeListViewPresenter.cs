/*
 * Lists overtime types through the generic type-list presenter, wired to the overtime add and edit
 * presenters. It adds captions for two columns and supplies the event types the list shows.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Rcp.Application.Views.StandardView;
using Dratara.Rcp.Domain.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Rcp.Application.Presenters.StandardView
{
    public class OvertimeTypeListViewPresenter : TypeListViewPresenter<OvertimeType, IOvertimeTypeListView, IOvertimeTypeAddViewPresenter, IOvertimeTypeEditViewPresenter>, IOvertimeTypeListViewPresenter
    {
        protected OvertimeTypeListViewPresenter(IServiceProvider services, string viewUID) : base(services, viewUID)
        {
        }

        public override void LocalizeView()
        {
            // The base captions are applied first; these two cover the columns specific to
            // overtime types.
            base.LocalizeView();
            View.GridColumnStartEventTypeCaption = "Start event";
            View.GridColumnIncludeInWorkingHoursCaption = "Include in working hours";
        }

        public override void FillView()
        {
            // The event types are given to the view before base.FillView loads the rows, so they
            // are available while the rows are shown.
            View.FillEventTypes(TypeData.EventTypes(Services));
            base.FillView();
        }

        public static IBaseViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewUID) => new OvertimeTypeListViewPresenter(services, viewUID);
    }
}
