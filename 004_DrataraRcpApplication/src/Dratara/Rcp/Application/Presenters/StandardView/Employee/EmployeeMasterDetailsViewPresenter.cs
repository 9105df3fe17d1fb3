using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Rcp.Application.Views.StandardView;
using Dratara.Rcp.Domain.Enumerations;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Rcp.Application.Presenters.StandardView
{
    public interface IEmployeeMasterDetailsViewPresenter : IMasterDetailsViewPresenter
    {
    }

    public class EmployeeMasterDetailsViewPresenter : MasterDetailsViewPresenter<IEmployeeMasterDetailsView>, IEmployeeMasterDetailsViewPresenter, IEmployeeMasterDetailsViewEvents
    {
        public EmployeeMasterDetailsViewPresenter(IServiceProvider services, string viewUID)
            : base(services, viewUID,
                  services.GetService<IViewPresenterManager>().CreatePresenterInstance<IEmployeeListViewPresenter>(),
                  services.GetService<IViewPresenterManager>().CreatePresenterInstance<IEmployeeDetailsViewPresenter>())
        {
        }

        public static IBaseViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewUID) => new EmployeeMasterDetailsViewPresenter(services, viewUID);

        public override void LocalizeView()
        {
            View.Caption = "Employees";
            View.ListGroupHeaderText = "Employees";
            View.DetailsGroupHeaderText = "Details";
            View.TabDetailsText = "Details";
            View.TabCardsText = "Cards";
            View.TabWorkHistoryText = "Work history";
            View.TabLeaveEntitlementsText = "Leave entitlements";
            View.TabWorkCalendarText = "Work calendar";
            View.SetControlsVisibility(WorkMode.RcpMasterWorkModeTypes.Standalone);
        }
    }
}
