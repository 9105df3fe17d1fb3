/*
 * Drives the dialog that assigns employees to a group. The assign base is given a
 * GroupEmployeeAssignments object built over the employee data service; this class only captions
 * the columns and fills the grid. The group list opens it with the selected group's ID and
 * refreshes its details when the dialog reports Success.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Rcp.Application.Views.StandardView;
using Dratara.Rcp.Domain.Entities;
using Dratara.Rcp.Infrastructure.Data;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Rcp.Application.Presenters.StandardView
{
    /// <summary>Lists the employees outside a group; those selected on OK join it.</summary>
    public class GroupAssignEmployeeViewPresenter : AssignViewPresenter<Employee, IGroupAssignEmployeeView>, IGroupAssignEmployeeViewPresenter, IGroupAssignEmployeeViewEvents
    {
        protected GroupAssignEmployeeViewPresenter(IServiceProvider services, string viewUID)
            : base(services, viewUID, new GroupEmployeeAssignments(services.GetService<EmployeeDataService>()))
        {
        }

        public static IBaseViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewUID) => new GroupAssignEmployeeViewPresenter(services, viewUID);

        public override void LocalizeView()
        {
            // The base captions are set first, and the column captions below are added on top.
            base.LocalizeView();
            View.GridColumnRcpIDCaption = "RCP ID";
            View.GridColumnLastNameCaption = "Last name";
            View.GridColumnFirstNameCaption = "First name";
            View.GridColumnGroupNameCaption = "Group";
            View.GridColumnCalendarNameCaption = "Calendar";
        }

        public override void FillView()
        {
            // Columns are set up before the items are filled, so the rows have columns to go into.
            View.InitColumns();
            View.FillControls(Items);
        }
    }
}
