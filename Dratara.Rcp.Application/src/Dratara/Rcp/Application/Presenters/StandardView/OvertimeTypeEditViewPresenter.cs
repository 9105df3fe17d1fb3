/*
 * Edits an overtime type through the generic type-edit presenter. Conflicts are handled by the
 * overtime type conflict presenter named in the type arguments.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Rcp.Application.Views.StandardView;
using Dratara.Rcp.Domain.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Rcp.Application.Presenters.StandardView
{
    public class OvertimeTypeEditViewPresenter : TypeEditViewPresenter<OvertimeType, IOvertimeTypeEditView, IOvertimeTypeOptimisticConcurrencyViewPresenter>, IOvertimeTypeEditViewPresenter
    {
        protected OvertimeTypeEditViewPresenter(IServiceProvider services, string viewUID) : base(services, viewUID)
        {
        }

        public override void FillView()
        {
            // The event types are loaded before base.FillView, so the list exists when the base
            // fills the entity's fields.
            View.FillEventTypes(TypeData.EventTypes(Services));
            base.FillView();
        }

        public static IBaseViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewUID) => new OvertimeTypeEditViewPresenter(services, viewUID);
    }
}
