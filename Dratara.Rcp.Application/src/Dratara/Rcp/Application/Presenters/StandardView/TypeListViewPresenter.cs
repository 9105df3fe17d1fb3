/*
 * Base for a type screen's list. Rows come from TypeData's source for T and go to the view as an
 * array. The add and edit dialogs are created on demand through the presenter manager.
 */
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Rcp.Application.Views.StandardView;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Rcp.Application.Presenters.StandardView
{
    /// <summary>The list of a type screen; its add and edit dialogs are the presenters registered for TAdd and TEdit.</summary>
    public abstract class TypeListViewPresenter<T, TView, TAdd, TEdit> : ListViewPresenter<T, TView>
        where T : Entity, new()
        where TView : IEntityListView<T>
        where TAdd : IAddViewPresenter
        where TEdit : IEditViewPresenter
    {
        protected TypeListViewPresenter(IServiceProvider services, string viewUID) : base(services, viewUID, TypeData.Source<T>(services))
        {
        }

        /// <summary>
        /// ToArray copies Items into a new array. Later additions or removals in Items reach the
        /// view only on the next FillView.
        /// </summary>
        public override void FillView() => View.FillControls(Items.ToArray());

        /// <summary>
        /// Each call creates a new TAdd presenter; none is kept between dialogs. The same holds for
        /// TEdit below.
        /// </summary>
        protected override IAddViewPresenter CreateAddViewPresenter() => Services.GetService<IViewPresenterManager>().CreatePresenterInstance<TAdd>();

        protected override IEditViewPresenter CreateEditViewPresenter() => Services.GetService<IViewPresenterManager>().CreatePresenterInstance<TEdit>();
    }
}
