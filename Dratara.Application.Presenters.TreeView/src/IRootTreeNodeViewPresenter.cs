/*
 * Presenter contract for a tree's root node, which owns a root view and raises NewChildNodeAdded;
 * it is disposable and can receive commands.
 */
using Dratara.Application.Commands;
using Dratara.Application.Commands.System;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using System;

namespace Dratara.Application.Presenters.TreeView.Core
{
    public interface IRootTreeNodeViewPresenter : IBaseTreeNodeViewPresenter, ICommandTarget, ISystemObject, IDisposable
    {
        event EventHandler NewChildNodeAdded;

        IRootTreeNodeView View { get; set; }
    }
}
