using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Rcp.Application.Views.NavigationView
{
    /// <summary>The nodes of a navigation tree that open a screen; a node's Id is the screen's command code.</summary>
    public interface IScreenTreeNodeView : ITreeNodeView
    {
        TreeNodeData FocusedNodeData { get; }
    }
}
