/*
 * Base for a type screen's details pane. It shows the base presenter's current Entity in the
 * view's controls.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Rcp.Application.Views.StandardView;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Rcp.Application.Presenters.StandardView
{
    public abstract class TypeDetailsViewPresenter<T, TView> : DetailsViewPresenter<T, TView>
        where T : Entity
        where TView : IEntityDetailsView<T>
    {
        protected TypeDetailsViewPresenter(IServiceProvider services, string viewUID) : base(services, viewUID)
        {
        }

        /// <summary>
        /// Passes Entity as the base holds it at call time, so the pane shows whatever record was
        /// selected most recently.
        /// </summary>
        public override void FillView() => View.FillControls(Entity);
    }
}
