/*
 * Root node command states: the inherited open-document state plus one for adding children.
 */
using Dratara.Application.Commands;

namespace Dratara.Application.Presenters.TreeView.Core
{
    public interface IRootTreeNodeViewPresenterCommandStates : IBaseTreeNodeViewPresenterCommandStates
    {
        CommandState AddCommandState { get; set; }
    }
}
