/*
 * Base for a type screen's add dialog. Its data source and validation both come from TypeData for
 * T, and the view copies its control values into the entity.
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
    public abstract class TypeAddViewPresenter<T, TView> : AddViewPresenter<T, TView>
        where T : Entity, new()
        where TView : IAddView, IEntityFieldsView<T>
    {
        protected TypeAddViewPresenter(IServiceProvider services, string viewUID) : base(services, viewUID, TypeData.Source<T>(services))
        {
        }

        /// <summary>
        /// Left empty, so nothing is copied into the view and an add dialog keeps the blank
        /// controls it opened with.
        /// </summary>
        public override void FillView()
        {
        }

        protected override void ReadView(T entity) => View.ReadControls(entity);

        /// <summary>
        /// Validation is delegated to TypeData, so every add dialog of T applies the same rules.
        /// </summary>
        protected override ValidationResult Validate(T entity) => TypeData.Validate(entity);
    }
}
