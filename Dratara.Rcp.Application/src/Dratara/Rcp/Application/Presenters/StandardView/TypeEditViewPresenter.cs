/*
 * Base for a type screen's edit dialog. The view is filled from Entity and read back into an
 * entity, which TypeData then validates. The data source is TypeData's source for T.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Rcp.Application.Views.StandardView;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Rcp.Application.Presenters.StandardView
{
    /// <summary>The edit dialog of a type screen; a conflict opens the presenter registered for TConflict.</summary>
    public abstract class TypeEditViewPresenter<T, TView, TConflict> : EditViewPresenter<T, TView>
        where T : Entity, new()
        where TView : IEditView, IEntityFieldsView<T>
        where TConflict : IOptimisticConcurrencyViewPresenter
    {
        /// <summary>
        /// TypeData.Source&lt;T&gt;(services) is evaluated before the base constructor runs, so it
        /// cannot depend on anything this class sets up.
        /// </summary>
        protected TypeEditViewPresenter(IServiceProvider services, string viewUID) : base(services, viewUID, TypeData.Source<T>(services))
        {
        }

        public override void FillView() => View.FillControls(Entity);

        protected override void ReadView(T entity) => View.ReadControls(entity);

        protected override ValidationResult Validate(T entity) => TypeData.Validate(entity);

        /// <summary>
        /// Asks the presenter manager for a new TConflict presenter on every call. Nothing is
        /// cached here, so each conflict gets its own presenter.
        /// </summary>
        protected override IOptimisticConcurrencyViewPresenter CreateOptimisticConcurrencyViewPresenter() =>
            Services.GetService<IViewPresenterManager>().CreatePresenterInstance<TConflict>();
    }
}
