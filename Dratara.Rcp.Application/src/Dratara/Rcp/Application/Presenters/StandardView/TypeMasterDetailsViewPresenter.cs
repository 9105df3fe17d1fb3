/*
 * Base for a type screen that pairs a list with a details pane. Both child presenters are created
 * from the presenter manager before the base constructor runs.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Views.StandardView.Core;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Rcp.Application.Presenters.StandardView
{
    /// <summary>A type screen: the list and details presenters registered for TList and TDetails.</summary>
    public abstract class TypeMasterDetailsViewPresenter<TView, TList, TDetails> : MasterDetailsViewPresenter<TView>
        where TView : IMasterDetailsView
        where TList : IListViewPresenter
        where TDetails : IDetailsViewPresenter
    {
        /// <summary>
        /// The manager is looked up once for each child. Arguments are evaluated left to right, so
        /// the TList presenter exists before the TDetails presenter.
        /// </summary>
        protected TypeMasterDetailsViewPresenter(IServiceProvider services, string viewUID)
            : base(services, viewUID, services.GetService<IViewPresenterManager>().CreatePresenterInstance<TList>(), services.GetService<IViewPresenterManager>().CreatePresenterInstance<TDetails>())
        {
        }
    }
}
