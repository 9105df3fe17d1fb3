/*
 * Shows a group together with its employees. The type-details base fills the group's own fields,
 * then the employee data service supplies the employees whose group is this entity's ID.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Rcp.Application.Views.StandardView;
using Dratara.Rcp.Domain.Entities;
using Dratara.Rcp.Infrastructure.Data;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Rcp.Application.Presenters.StandardView
{
    public class GroupDetailsViewPresenter : TypeDetailsViewPresenter<Group, IGroupDetailsView>, IGroupDetailsViewPresenter
    {
        protected GroupDetailsViewPresenter(IServiceProvider services, string viewUID) : base(services, viewUID)
        {
        }

        public override void FillView()
        {
            // The base fill comes first. Entity must already be set, because its ID selects the
            // employees.
            base.FillView();
            View.FillEmployees(Services.GetService<EmployeeDataService>().GetByGroup(Entity.ID));
        }

        public static IBaseViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewUID) => new GroupDetailsViewPresenter(services, viewUID);
    }
}
