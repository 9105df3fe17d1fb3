using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Application.Views.DatabaseConnectionView.Core
{
    public interface IDataSourceListViewEvents : ISimpleDialogViewEvents
    {
        void OnAddMsSqlServerCommand();

        void OnAddMsSqlServerCeCommand();

        void OnRemoveCommand();
    }
}
