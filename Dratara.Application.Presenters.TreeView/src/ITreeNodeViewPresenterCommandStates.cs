/*
 * Ordinary node command states: open-document is inherited, plus add, edit and delete, each
 * toggled between can and cannot execute.
 */
using Dratara.Application.Commands;

namespace Dratara.Application.Presenters.TreeView.Core
{
    public interface ITreeNodeViewPresenterCommandStates : IBaseTreeNodeViewPresenterCommandStates
    {
        CommandState AddCommandState { get; set; }
        CommandState EditCommandState { get; set; }
        CommandState DeleteCommandState { get; set; }
    }
}
