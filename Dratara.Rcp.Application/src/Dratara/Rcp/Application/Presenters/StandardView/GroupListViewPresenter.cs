/*
 * Lists groups through the generic type-list base, whose type arguments name the add and edit
 * presenter interfaces. It adds one command that opens the employee-assignment dialog for the
 * selected group.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Rcp.Application.Views.StandardView;
using Dratara.Rcp.Domain.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Rcp.Application.Presenters.StandardView
{
    public class GroupListViewPresenter : TypeListViewPresenter<Group, IGroupListView, IGroupAddViewPresenter, IGroupEditViewPresenter>, IGroupListViewPresenter, IGroupListViewEvents
    {
        protected GroupListViewPresenter(IServiceProvider services, string viewUID) : base(services, viewUID)
        {
        }

        /// <summary>Opens the assigning of employees to the selected group; the details then show its employees.</summary>
        public void OnAssignEmployeesCommand()
        {
            var group = SelectedEntity;
            // With no group selected, the command does nothing.
            if (group == null)
                return;
            // The group's ID is passed to the dialog as its argument.
            Services.GetService<IViewPresenterManager>().CreatePresenterInstance<IGroupAssignEmployeeViewPresenter>().ShowDialog(result =>
            {
                // Equals is used because the result arrives untyped; a boxed
                // AddViewDialogResult.Success compares equal, and any other result leaves the
                // details unrefreshed.
                if (Equals(result, AddViewDialogResult.Success))
                    NotifySelectedRowChanged();
            }, group.ID);
        }

        public static IBaseViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewUID) => new GroupListViewPresenter(services, viewUID);
    }
}
