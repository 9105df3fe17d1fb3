using Dratara.Application.Presenters.Core;

namespace Dratara.Application.Presenters.DatabaseConnectionView.MsSqlServer
{
    public interface IMsSqlServerDatabaseListViewPresenter
    {
        /// <summary>
        /// Lists the databases of the server that connectionString reaches.
        /// </summary>
        void ShowDialog(DialogResultCallback resultCallback, string connectionString);
    }
}
