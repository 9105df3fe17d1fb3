using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Security.Entities;

namespace Dratara.Application.Views.StandardView.Common
{
    /// <summary>
    /// Every command with whether the selected role permits it: Assign permits the selected
    /// commands, Remove takes the permission away.
    /// </summary>
    public interface ICommandPermissionAssignedListView : IAssignedListView
    {
        void FillControls(CommandPermission[] permissions);
    }
}
