using Dratara.Application.Commands;

namespace Dratara.Application.Views.TreeView.Core.TreeNode
{
    /// <summary>
    /// The nodes of one kind in a tree view; the calls act on the focused node.
    /// </summary>
    public interface IBaseTreeNodeView : ICommandSource
    {
        object EventsHandler { get; set; }

        ITreeView ParentTreeView { get; }

        void ShowContextMenu();
        void AddChildNodeAndSelectIt(TreeNodeData nodeData);
        void AddChildNodes(TreeNodeData[] childNodesData);
        void AddChildNodesAndSelectLastAdded(TreeNodeData[] childNodesData, TreeNodeData nodeData);
        void AddLoadingSubnodesToChildNodes();
        void AddLoadingSubnode();
        void UpdateNodeData(TreeNodeData nodeData);
        void RemoveNode();
        void RemoveAllChildNodes();
        void ShowInfoDataDeletedByAnotherUser();
    }
}
