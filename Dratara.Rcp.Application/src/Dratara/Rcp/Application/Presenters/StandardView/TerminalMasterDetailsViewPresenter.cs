/*
 * Terminal master-detail screen. The constructor creates the terminal list presenter and the
 * terminal details presenter through the presenter manager and passes them to the base, the list
 * first and the details second.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Rcp.Application.Views.StandardView;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Rcp.Application.Presenters.StandardView
{
    public class TerminalMasterDetailsViewPresenter : MasterDetailsViewPresenter<ITerminalMasterDetailsView>, ITerminalMasterDetailsViewPresenter
    {
        public static IBaseViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewUID) => new TerminalMasterDetailsViewPresenter(services, viewUID);

        protected TerminalMasterDetailsViewPresenter(IServiceProvider services, string viewUID)
            : base(services, viewUID,
                services.GetService<IViewPresenterManager>().CreatePresenterInstance<ITerminalListViewPresenter>(),
                services.GetService<IViewPresenterManager>().CreatePresenterInstance<ITerminalDetailsViewPresenter>())
        {
        }
    }
}
