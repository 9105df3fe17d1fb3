/*
 * Dialog that is filled with user names and reports which one is selected.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Application.Views.ActiveDirectoryIntegrationView
{
    public interface IDomainUsersListView : IDialog
    {
        void FillControls(string[] users);

        string SelectedUser { get; }
    }
}
