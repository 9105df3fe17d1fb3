/*
 * Shows command permissions for a selected role and lets the user permit the selected commands.
 * Data comes from the RolePermissions source of the security data. Assigning writes straight to
 * that source instead of opening a dialog, then refreshes the list so it shows the new
 * permissions.
 */
using System.Linq;
using Dratara.Application.Commands;
using Dratara.Application.Commands.CommandManager;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Common;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Views.StandardView.Common;
using Dratara.Domain.Security.Entities;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Rcp.Application.Services.Security;
using Dratara.Rcp.Application.Views.StandardView;
using Dratara.Rcp.Domain.Entities;
using Dratara.Rcp.Infrastructure.Data;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Rcp.Application.Presenters.StandardView
{
    /// <summary>Every command with whether the selected role permits it; Assign permits the selected commands.</summary>
    public class RcpCommandPermissionAssignedListViewPresenter : AssignedListViewPresenter<CommandPermission, ICommandPermissionAssignedListView>, ICommandPermissionAssignedListViewPresenter
    {
        public static IBaseViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewUID) => new RcpCommandPermissionAssignedListViewPresenter(services, viewUID);

        protected RcpCommandPermissionAssignedListViewPresenter(IServiceProvider services, string viewUID) : base(services, viewUID, SecurityDataSources.Data(services).RolePermissions)
        {
        }

        public override void FillView() => View.FillControls(Items.ToArray());

        /// <summary>
        /// No assign dialog is created; OnAssignCommand below acts on the grid selection itself.
        /// </summary>
        protected override IAssignViewPresenter CreateAssignViewPresenter() => null;

        public override void OnAssignCommand()
        {
            // With no role selected there is no owner to assign to, so the command does nothing
            // and no refresh happens.
            if (OwnerId == null)
                return;
            // Each selected command id is assigned on its own. An empty selection assigns nothing,
            // but the list is still refreshed.
            foreach (var id in View.GetSelectedRowsIds())
                DataSource.Assign(OwnerId.Value, id);
            OnRefreshCommand();
        }
    }
}
