/*
 * Base for the conflict presenters here: it fills any IEntityConflictView with the three versions
 * of the entity, original, current and stored, that OptimisticConcurrencyViewPresenter keeps.
 */
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Rcp.Application.Views.StandardView;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Rcp.Application.Presenters.StandardView
{
    public abstract class ConflictViewPresenter<T, TView> : OptimisticConcurrencyViewPresenter<T, TView>
        where TView : IEntityConflictView<T>
    {
        protected ConflictViewPresenter(IServiceProvider services, string viewUID) : base(services, viewUID)
        {
        }

        public override void FillView() => View.FillControls(Original, Current, Stored);
    }
}
