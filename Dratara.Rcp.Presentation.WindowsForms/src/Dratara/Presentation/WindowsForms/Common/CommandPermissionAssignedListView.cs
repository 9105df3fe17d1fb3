/*
 * Lists command permissions in an assigned-list grid with two columns: the Name property,
 * captioned Command, and the Permitted flag. The assign and remove buttons are relabelled Permit
 * and Forbid.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Dratara.Application.Views.StandardView.Common;
using Dratara.Domain.Security.Entities;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Presentation.WindowsForms.StandardView.Core;

namespace Dratara.Presentation.WindowsForms.Common
{
    /// <summary>Every command with whether the role permits it; Assign permits, Remove forbids.</summary>
    public class CommandPermissionAssignedListView : EntityAssignedListView<CommandPermission>, ICommandPermissionAssignedListView
    {
        public CommandPermissionAssignedListView()
            : base(new[] { "Name", "Command" }, new[] { "Permitted", "Permitted" })
        {
            Name = "CommandPermissionAssignedListView";
            Caption = "Command permissions";
            // The caption lives on both the bar item and the toolbar button, so each is set to
            // keep the two labels the same.
            barAssign.Caption = AssignedListControlToolbar.btnAssign.Caption = "Permit";
            barRemoveAssign.Caption = AssignedListControlToolbar.btnRemoveAssign.Caption = "Forbid";
        }
    }
}
