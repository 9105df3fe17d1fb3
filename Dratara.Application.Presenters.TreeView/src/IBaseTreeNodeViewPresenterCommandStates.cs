/*
 * Holds the open-document command's enable state shared by tree node presenters.
 */
using Dratara.Application.Commands;

namespace Dratara.Application.Presenters.TreeView.Core
{
    public interface IBaseTreeNodeViewPresenterCommandStates
    {
        CommandState OpenDocumentCommandState { get; set; }
    }
}
