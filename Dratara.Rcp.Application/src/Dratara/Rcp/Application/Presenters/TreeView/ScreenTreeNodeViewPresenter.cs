/*
 * Node presenter for screen entries in a navigation tree. Opening a node runs the screen command
 * whose code is the node's Id. Every add, edit, delete and conflict action answers with a cancel,
 * reject or error result, so no record is touched. The node's data is taken from the view's
 * focused node rather than loaded, and the node never has children.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Rcp.Application.Presenters.MainView;
using Dratara.Rcp.Application.Views.NavigationView;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Rcp.Application.Presenters.TreeView
{
    /// <summary>A screen in a navigation tree: opening it (double click or Open) opens the screen; it has no records to add, edit or delete.</summary>
    public class ScreenTreeNodeViewPresenter : TreeNodeViewPresenter<IScreenTreeNodeView>
    {
        public ScreenTreeNodeViewPresenter(IServiceProvider services) : base(services, "screen")
        {
        }

        /// <summary>
        /// Casts the base View to the screen node view, which this presenter needs for
        /// FocusedNodeData; a view of another type throws InvalidCastException here.
        /// </summary>
        private IScreenTreeNodeView NodeView => (IScreenTreeNodeView)View;

        public override TreeNodeImage[] GetUsedNodeImages() => new[] { new TreeNodeImage() };

        /// <summary>
        /// NodeData.Id is cast to int and used as the screen command code. The root presenter sets
        /// child Ids from ListItem.Value, so the two match.
        /// </summary>
        public override void ShowDocumentView() => ScreenCommands.Execute(Services, (int)NodeData.Id);

        public override bool IsSelectedAddAbleNode() => false;

        public override bool IsSelectedEditableNode() => false;

        public override bool IsSelectedDeletableNode() => false;

        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            // No data source is read; the node data is whatever node the view has focused.
            NodeData = NodeView.FocusedNodeData;
            return GetDataFromDatasourceResult.Success;
        }

        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            // An empty array rather than null, so any code that loops over the children finds
            // none.
            ChildNodesData = new TreeNodeData[0];
            return GetDataFromDatasourceResult.Success;
        }

        public override AddViewDialogResult ShowModalAddingView() => AddViewDialogResult.Canceled;

        public override AcceptQueryMessageDialogResult ShowModalAcceptDeletingMessage() => AcceptQueryMessageDialogResult.Rejected;

        public override EditViewDialogResult ShowModalEditingView() => EditViewDialogResult.Canceled;

        public override OptimisticConcurrencyViewDialogResult ShowModalOptimisticConcurrencyView() => OptimisticConcurrencyViewDialogResult.Cancel;

        /// <summary>
        /// Both delete paths report Error, because a screen node has no record behind it.
        /// </summary>
        public override DeleteSelectedRowDataFromDatasourceResult DeleteNodeDataFromDatasource() => DeleteSelectedRowDataFromDatasourceResult.Error;

        public override DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult DeleteNodeDataFromDatasourceWithoutHandlingConcurrency() =>
            DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.Error;
    }
}
