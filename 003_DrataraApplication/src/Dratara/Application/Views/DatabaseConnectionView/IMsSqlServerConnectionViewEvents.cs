using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Application.Views.DatabaseConnectionView
{
    public interface IMsSqlServerConnectionViewEvents : ISimpleDialogViewEvents
    {
        void OnBrowseServersCommand();

        void OnBrowseDatabasesCommand();
    }
}
