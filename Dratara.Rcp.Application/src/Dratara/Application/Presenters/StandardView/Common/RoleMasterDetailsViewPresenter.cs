/*
 * Combines a role list and a role details presenter, both handed to the base master-details
 * presenter, with a third presenter for command permissions. Each selection change in the list
 * sends the selected role's ID to that third presenter. SetView gives it the matching child view
 * of this view.
 */
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Views.StandardView.Common;
using Dratara.Domain.Security.Entities;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Rcp.Application.Services.Security;
using Dratara.Rcp.Infrastructure.Data;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Application.Presenters.StandardView.Common
{
    /// <summary>Roles, with the details and the command permissions of the selected one.</summary>
    public class RoleMasterDetailsViewPresenter : MasterDetailsViewPresenter<IRoleMasterDetailsView>, IRoleMasterDetailsViewPresenter
    {
        /// <summary>
        /// Not passed to the base presenter, so this class wires its selection handling and its
        /// view itself.
        /// </summary>
        private readonly ICommandPermissionAssignedListViewPresenter _permissions;

        public static IBaseViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewUID) => new RoleMasterDetailsViewPresenter(services, viewUID);

        protected RoleMasterDetailsViewPresenter(IServiceProvider services, string viewUID)
            : base(services, viewUID, services.Create<IRoleListViewPresenter>(), services.Create<IRoleDetailsViewPresenter>())
        {
            _permissions = services.Create<ICommandPermissionAssignedListViewPresenter>();
            // When nothing is selected or the selection is not a Role, ShowOwner receives null.
            ListViewPresenter.SelectedRowChanged += (s, e) => _permissions.ShowOwner((ListViewPresenter.SelectedEntity as Role)?.ID);
        }

        protected override void SetView(Dratara.Application.Views.Core.IBaseView view)
        {
            // The base view is set first, because the child view is looked up through View.
            base.SetView(view);
            // A null view leaves the permissions presenter with whatever view it had before.
            if (view != null)
                _permissions.View = View.GetChildView(typeof(ICommandPermissionAssignedListView));
        }
    }
}
