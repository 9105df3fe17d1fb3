using Dratara.Application.Commands;
using Dratara.Application.Commands.System;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using NLog;
using System;

namespace Dratara.Application.Presenters.TreeView.Core
{
    /// <summary>
    /// Members shared by root, ordinary and assignment node presenters.
    /// </summary>
    public interface IBaseTreeNodeViewPresenter : ICommandTarget, ISystemObject, IDisposable
    {
        /// <summary>
        /// Filling, filled and filling-error events let the tree track child loading on each node.
        /// </summary>
        event EventHandler ChildNodesFilled;
        event EventHandler ChildNodesFilling;
        event EventHandler ChildNodesFillingError;
        event EventHandler ViewUpdatingError;

        IBaseTreeNodeView View { get; set; }
        Type ViewType { get; }
        Views.TreeView.Core.TreeNodeImage[] GetUsedNodeImages();
        /// <summary>
        /// Detaches this presenter's observers; needed before disposal so events stop reaching it.
        /// </summary>
        void RemoveMyObservers();
        Logger Logger { get; }
    }
}
