using Dratara.Application.Presenters.Core;

namespace Dratara.Application.Presenters.DatabaseConnectionView.MsSqlServerCe
{
    /// <summary>
    /// Asks for a SQL Server Compact file, an existing or a new one; the result is its DataSource.
    /// </summary>
    public interface IMsSqlServerCeConnectionViewPresenter
    {
        void ShowDialog(DialogResultCallback resultCallback);
    }
}
