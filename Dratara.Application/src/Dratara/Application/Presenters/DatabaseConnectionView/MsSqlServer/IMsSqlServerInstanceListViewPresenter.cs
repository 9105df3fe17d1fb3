/*
 * Contract for the server picker; its callback receives the chosen server name as a string.
 */
using Dratara.Application.Presenters.Core;

namespace Dratara.Application.Presenters.DatabaseConnectionView.MsSqlServer
{
    public interface IMsSqlServerInstanceListViewPresenter
    {
        void ShowDialog(DialogResultCallback resultCallback);
    }
}
