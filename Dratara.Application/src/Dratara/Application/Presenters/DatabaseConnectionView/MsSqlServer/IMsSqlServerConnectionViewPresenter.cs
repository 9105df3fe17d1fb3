using Dratara.Application.Presenters.Core;

namespace Dratara.Application.Presenters.DatabaseConnectionView.MsSqlServer
{
    /// <summary>
    /// Asks for an MS SQL Server database; the result is its DataSource once it connects.
    /// </summary>
    public interface IMsSqlServerConnectionViewPresenter
    {
        void ShowDialog(DialogResultCallback resultCallback);
    }
}
