/*
 * Exposes the tree view presenter's Refresh command state for reading and writing.
 */
using Dratara.Application.Commands;

namespace Dratara.Application.Presenters.TreeView.Core
{
    public interface ITreeViewPresenterCommandStates
    {
        CommandState RefreshCommandState { get; set; }
    }
}
