/*
 * Presenter contract for an ordinary tree node: bound to an ITreeNodeView, it raises events when a
 * child is added or its data is deleted.
 */
using Dratara.Application.Commands;
using Dratara.Application.Commands.System;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using System;

namespace Dratara.Application.Presenters.TreeView.Core
{
    public interface ITreeNodeViewPresenter : IBaseTreeNodeViewPresenter, ICommandTarget, ISystemObject, IDisposable
    {
        event EventHandler NewChildNodeAdded;
        event EventHandler NodeDataDeleted;

        ITreeNodeView View { get; set; }
    }
}
