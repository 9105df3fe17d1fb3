/*
 * Tree view driven by its presenter, which sets the localizable button and loading texts and the
 * node image list, reads the selected node, and looks up node views by node view type. The
 * presenter also adds loading subnodes to the root nodes and clears loading nodes again. Expand
 * and collapse calls act either on the focused node or on all nodes, and the focused node's
 * expanded state and child flag can be read or set.
 */
using System;
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Application.Views.TreeView.Core
{
    public interface ITreeView : IView, ICommandSource
    {
        string ChildNodesLoadingText { set; }
        string ButtonRefreshText { set; }
        string ButtonCollapseAllText { set; }

        IBaseTreeNodeView SelectedNode { get; }

        /// <summary>
        /// The node view that shows nodes of the given node view type.
        /// </summary>
        IBaseTreeNodeView GetNodeView(Type nodeViewType);

        void SetNodesImageList(TreeNodeImage[] images);
        void SetTreeListVisible(bool visible);
        void ShowContextMenu();
        void AddLoadingSubnodesToRootNodes();
        void ClerLoadingNodes();
        void CollapseAllNodes();

        void ExpandFocusedNode();
        void CollapseFocusedNode();
        void CollapseCurrentNodeParent();
        bool IsFocusedNodeExpanded();
        void SetFocusedNodeHasChildren(bool hasChildren);
    }
}
