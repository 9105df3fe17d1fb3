/*
 * Enable state of the remove-assignment command for assign node presenters.
 */
using Dratara.Application.Commands;

namespace Dratara.Application.Presenters.TreeView.Core
{
    public interface ITreeNodeAssignViewPresenterCommandStates
    {
        CommandState RemoveAssignCommandState { get; set; }
    }
}
