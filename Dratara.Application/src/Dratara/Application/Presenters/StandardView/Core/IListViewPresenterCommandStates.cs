/*
 * Enabled states of the list's Refresh, Add, Edit and Delete commands, which list states can read
 * and set.
 */
using Dratara.Application.Commands;

namespace Dratara.Application.Presenters.StandardView.Core
{
    public interface IListViewPresenterCommandStates
    {
        CommandState RefreshCommandState { get; set; }
        CommandState AddCommandState { get; set; }
        CommandState EditCommandState { get; set; }
        CommandState DeleteCommandState { get; set; }
    }
}
