using Dratara.Application.Views.StandardView.Common;

namespace Dratara.Presentation.WindowsForms.Common
{
    /// <summary>Roles, with the details and the command permissions of the selected one.</summary>
    public class RoleMasterDetailsView : EntityMasterDetailsView, IRoleMasterDetailsView
    {
        public RoleMasterDetailsView() : base(new RoleListView(), new RoleDetailsView())
        {
            var permissions = new CommandPermissionAssignedListView();
            AddTab(permissions.Caption, permissions);
            Name = "RoleMasterDetailsView";
        }
    }
}
