/*
 * Windows Forms tree that serves presenters as both the configuration tree and the administration
 * tree. It starts with one root node whose data has Id 0 and loads children lazily. Placeholder
 * "loading" nodes, which have no Tag, mark nodes whose children are not yet loaded, and expanding
 * such a node selects it and raises OnExpand on its node view's handler. Two node views, chosen by
 * node level, always act on the selected node, so a node must be selected before they are called.
 * Selection changes are reported only for nodes that carry TreeNodeData.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Rcp.Application.Views.NavigationView;

namespace Dratara.Rcp.Presentation.WindowsForms.Views
{
    /// <summary>
    /// A navigation tree: one root node whose children are screens. The node views act on the
    /// focused node: the root's node view on the root, the screen node view on a screen.
    /// </summary>
    public class NavigationTreeView : XtraUserControl, IConfigurationTreeView, IAdministrationTreeView
    {
        private System.Windows.Forms.TreeView treeList;
        private readonly RootNodeView _rootView;
        private readonly ScreenNodeView _screenView;

        public NavigationTreeView(string rootCaption)
        {
            _rootView = new RootNodeView(this);
            _screenView = new ScreenNodeView(this);
            InitializeComponent(rootCaption);
        }

        public object EventsHandler { get; set; }

        public object Identifier { get; set; }

        public string Caption { get => Text; set => Text = value; }

        public Image Image { get; set; }

        public string ChildNodesLoadingText { get; set; } = "Loading...";

        public string ButtonRefreshText { get; set; }

        public string ButtonCollapseAllText { get; set; }

        public IBaseTreeNodeView SelectedNode => NodeViewOf(treeList.SelectedNode);

        private TreeNode Focused => treeList.SelectedNode;

        /// <summary>
        /// No selection and level-0 nodes map to the root view; every deeper node, a screen's child
        /// included, maps to the screen view.
        /// </summary>
        private IBaseTreeNodeView NodeViewOf(TreeNode node) => node == null || node.Level == 0 ? (IBaseTreeNodeView)_rootView : _screenView;

        /// <summary>
        /// Returns the first of the two node views that is an instance of the requested type, and
        /// throws when neither matches.
        /// </summary>
        public IBaseTreeNodeView GetNodeView(Type nodeViewType) => new IBaseTreeNodeView[] { _rootView, _screenView }.First(nodeViewType.IsInstanceOfType);

        public void SetNodesImageList(TreeNodeImage[] images)
        {
        }

        public void SetTreeListVisible(bool visible) => treeList.Visible = visible;

        public void ShowContextMenu()
        {
        }

        /// <summary>
        /// Gives each childless root a placeholder so it shows an expand button.
        /// </summary>
        public void AddLoadingSubnodesToRootNodes()
        {
            foreach (TreeNode root in treeList.Nodes)
                if (root.Nodes.Count == 0)
                    root.Nodes.Add(LoadingNode());
        }

        /// <summary>
        /// Removes every node without a Tag at any depth, which are the placeholders. The list is
        /// materialised first so removals don't disturb the walk, and the root survives because it
        /// carries data.
        /// </summary>
        public void ClerLoadingNodes()
        {
            foreach (var node in All(treeList.Nodes).Where(n => n.Tag == null).ToList())
                node.Remove();
        }

        public void CollapseAllNodes() => treeList.CollapseAll();

        public void ExpandFocusedNode() => Focused?.Expand();

        public void CollapseFocusedNode() => Focused?.Collapse();

        public void CollapseCurrentNodeParent() => Focused?.Parent?.Collapse();

        public bool IsFocusedNodeExpanded() => Focused != null && Focused.IsExpanded;

        /// <summary>
        /// Adds a placeholder only when children are expected and none are present; false leaves
        /// existing children alone.
        /// </summary>
        public void SetFocusedNodeHasChildren(bool hasChildren)
        {
            if (Focused != null && hasChildren && Focused.Nodes.Count == 0)
                Focused.Nodes.Add(LoadingNode());
        }

        public void SetCommandState(ICommand command, CommandState commandState)
        {
        }

        /// <summary>
        /// Empties every root but keeps the roots themselves.
        /// </summary>
        public void ClearControls()
        {
            foreach (TreeNode root in treeList.Nodes)
                root.Nodes.Clear();
        }

        public void ShowError(string message) => XtraMessageBox.Show(this, message, Caption, MessageBoxButtons.OK, MessageBoxIcon.Error);

        public void HideError()
        {
        }

        public void HideInfo()
        {
        }

        private TreeNode LoadingNode() => new TreeNode(ChildNodesLoadingText);

        /// <summary>
        /// Name is the Id as text, and it is the key later used to find a node with Nodes[id].
        /// </summary>
        private static TreeNode NodeOf(TreeNodeData data) => new TreeNode(data.Caption) { Tag = data, Name = data.Id.ToString() };

        /// <summary>
        /// Depth-first walk that yields each parent before its descendants.
        /// </summary>
        private static System.Collections.Generic.IEnumerable<TreeNode> All(TreeNodeCollection nodes) =>
            nodes.Cast<TreeNode>().SelectMany(n => new[] { n }.Concat(All(n.Nodes)));

        private void TreeListAfterSelect(object sender, TreeViewEventArgs e)
        {
            // Selecting a placeholder is not reported.
            if (e.Node.Tag != null)
                (EventsHandler as ITreeViewEvents)?.OnSelectedNodeChanged();
        }

        private void TreeListBeforeExpand(object sender, TreeViewCancelEventArgs e)
        {
            // A node with at least one real child was loaded before and simply expands; only nodes
            // holding placeholders alone trigger loading.
            if (e.Node.Nodes.Cast<TreeNode>().Any(n => n.Tag != null))
                return;
            // Selecting first is required because the node views act on the selected node, so the
            // handler loads children into this node; this also fires AfterSelect.
            treeList.SelectedNode = e.Node;
            (NodeViewOf(e.Node).EventsHandler as IBaseTreeNodeViewEvents)?.OnExpand();
        }

        private void TreeListNodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // Selects the clicked node so the handler's node view acts on it.
            treeList.SelectedNode = e.Node;
            (NodeViewOf(e.Node).EventsHandler as IBaseTreeNodeViewEvents)?.OnMouseDoubleClick();
        }

        private void InitializeComponent(string rootCaption)
        {
            treeList = new System.Windows.Forms.TreeView { Name = "treeList", Dock = DockStyle.Fill, HideSelection = false };
            treeList.Nodes.Add(NodeOf(new TreeNodeData { Id = 0, Caption = rootCaption }));
            treeList.AfterSelect += TreeListAfterSelect;
            treeList.BeforeExpand += TreeListBeforeExpand;
            treeList.NodeMouseDoubleClick += TreeListNodeMouseDoubleClick;
            Controls.Add(treeList);
            Name = "NavigationTreeView";
            Text = rootCaption;
            Size = new Size(300, 250);
        }

        /// <summary>The nodes of one kind: what the presenter asks is done on the focused node.</summary>
        private abstract class NodeView : IBaseTreeNodeView
        {
            protected readonly NavigationTreeView Tree;

            protected NodeView(NavigationTreeView tree)
            {
                Tree = tree;
            }

            /// <summary>
            /// Every operation goes through the tree's selected node, and with nothing selected
            /// these calls fail.
            /// </summary>
            protected TreeNode Focused => Tree.Focused;

            public object EventsHandler { get; set; }

            public ITreeView ParentTreeView => Tree;

            public void SetCommandState(ICommand command, CommandState commandState)
            {
            }

            public void ShowContextMenu()
            {
            }

            public void AddChildNodeAndSelectIt(TreeNodeData nodeData)
            {
                var node = NodeOf(nodeData);
                Focused.Nodes.Add(node);
                // Selecting the new node fires the tree's AfterSelect, so the presenter hears of
                // the change.
                Tree.treeList.SelectedNode = node;
            }

            public void AddChildNodes(TreeNodeData[] childNodesData)
            {
                // Replaces all children, placeholders included, with nodes built from the given
                // data.
                Focused.Nodes.Clear();
                Focused.Nodes.AddRange(childNodesData.Select(NodeOf).ToArray());
            }

            public void AddChildNodesAndSelectLastAdded(TreeNodeData[] childNodesData, TreeNodeData nodeData)
            {
                AddChildNodes(childNodesData);
                // Finds the new child by its Name, the Id as text; when no child has that Id the
                // selection becomes null.
                Tree.treeList.SelectedNode = Focused.Nodes[nodeData.Id.ToString()];
            }

            public void AddLoadingSubnodesToChildNodes()
            {
                // Expects each child to carry TreeNodeData. A child gets a placeholder when its
                // data reports children but it has none yet, for example ChildNodesCount 3 with no
                // nodes.
                foreach (TreeNode child in Focused.Nodes)
                    if (((TreeNodeData)child.Tag).ChildNodesCount > 0 && child.Nodes.Count == 0)
                        child.Nodes.Add(Tree.LoadingNode());
            }

            public void AddLoadingSubnode() => Focused.Nodes.Add(Tree.LoadingNode());

            public void UpdateNodeData(TreeNodeData nodeData)
            {
                // Replaces the data and caption, but Name keeps the old Id text.
                Focused.Tag = nodeData;
                Focused.Text = nodeData.Caption;
            }

            public void RemoveNode() => Focused.Remove();

            public void RemoveAllChildNodes()
            {
                Focused.Nodes.Clear();
                // Leaves one placeholder so the node still shows as expandable and reloads on its
                // next expand.
                Focused.Nodes.Add(Tree.LoadingNode());
            }

            public void ShowInfoDataDeletedByAnotherUser()
            {
            }
        }

        private class RootNodeView : NodeView, IRootTreeNodeView
        {
            public RootNodeView(NavigationTreeView tree) : base(tree)
            {
            }
        }

        private class ScreenNodeView : NodeView, IScreenTreeNodeView
        {
            public ScreenNodeView(NavigationTreeView tree) : base(tree)
            {
            }

            /// <summary>
            /// Data of the selected node; throws when nothing is selected.
            /// </summary>
            public TreeNodeData FocusedNodeData => (TreeNodeData)Focused.Tag;

            /// <summary>
            /// Selects the sibling whose Name equals the id; with no parent or no such sibling, the
            /// current node stays selected.
            /// </summary>
            public void SetSelectedNode(int id) => Tree.treeList.SelectedNode = Focused?.Parent?.Nodes[id.ToString()] ?? Focused;
        }
    }
}
