using Dratara.Application.Presenters.Core;

namespace Dratara.Application.Presenters.ActiveDirectoryIntegrationView
{
    public interface IDomainUsersListViewPresenter : IBaseViewPresenter
    {
        /// <summary>The callback receives the account name chosen, or null.</summary>
        void ShowDialog(DialogResultCallback resultCallback);
    }
}
