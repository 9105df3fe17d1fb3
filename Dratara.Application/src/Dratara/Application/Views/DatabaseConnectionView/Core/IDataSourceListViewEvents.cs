/*
 * Adds to OK and Cancel the commands to add an MS SQL Server or Server CE source, or to remove
 * one.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Application.Views.DatabaseConnectionView.Core
{
    public interface IDataSourceListViewEvents : IDialogEvents
    {
        void OnAddMsSqlServerCommand();

        void OnAddMsSqlServerCeCommand();

        void OnRemoveCommand();
    }
}
