/*
 * Pairs the overtime type list presenter with the overtime type details presenter in one
 * master-details view; all behaviour comes from the generic base.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Rcp.Application.Views.StandardView;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Rcp.Application.Presenters.StandardView
{
    public class OvertimeTypeMasterDetailsViewPresenter : TypeMasterDetailsViewPresenter<IOvertimeTypeMasterDetailsView, IOvertimeTypeListViewPresenter, IOvertimeTypeDetailsViewPresenter>, IOvertimeTypeMasterDetailsViewPresenter
    {
        protected OvertimeTypeMasterDetailsViewPresenter(IServiceProvider services, string viewUID) : base(services, viewUID)
        {
        }

        /// <summary>
        /// The constructor is protected, so this callback is the only way to build the presenter.
        /// </summary>
        public static IBaseViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewUID) => new OvertimeTypeMasterDetailsViewPresenter(services, viewUID);
    }
}
