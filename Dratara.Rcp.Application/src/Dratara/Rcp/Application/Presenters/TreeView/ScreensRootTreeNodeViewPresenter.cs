/*
 * Root node presenter of a navigation tree. It shows the given caption, and its children are the
 * screens in the given list that ScreenCommands.Permitted lets through. Each child takes the
 * screen's Value as its Id and the screen's Name as its caption.
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Domain.Core.Entities;
using Dratara.Rcp.Application.Presenters.MainView;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Rcp.Application.Presenters.TreeView
{
    /// <summary>The root of a navigation tree: its children are the screens the operator's roles permit.</summary>
    public class ScreensRootTreeNodeViewPresenter : RootTreeNodeViewPresenter<IRootTreeNodeView>
    {
        private readonly string _caption;
        /// <summary>
        /// Kept as given and filtered again on every load, so a change in permissions shows the
        /// next time the node is read.
        /// </summary>
        private readonly IEnumerable<ListItem> _screens;

        public ScreensRootTreeNodeViewPresenter(IServiceProvider services, string caption, IEnumerable<ListItem> screens) : base(services, caption)
        {
            _caption = caption;
            _screens = screens;
        }

        public override TreeNodeImage[] GetUsedNodeImages() => new[] { new TreeNodeImage() };

        /// <summary>
        /// Opening the root does nothing.
        /// </summary>
        public override void ShowDocumentView()
        {
        }

        public override bool IsSelectedAddAbleNode() => false;

        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            // Id 0 marks the root. ChildNodesCount calls Permitted separately from the child load,
            // so the count and the children can differ if permissions change between the two
            // calls.
            NodeData = new TreeNodeData { Id = 0, Caption = _caption, ChildNodesCount = ScreenCommands.Permitted(Services, _screens).Count };
            return GetDataFromDatasourceResult.Success;
        }

        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            // These Ids are what ScreenTreeNodeViewPresenter casts back to int to open the screen.
            ChildNodesData = ScreenCommands.Permitted(Services, _screens).Select(s => new TreeNodeData { Id = s.Value, Caption = s.Name }).ToArray();
            return GetDataFromDatasourceResult.Success;
        }

        /// <summary>
        /// The root offers no add dialog and reports Canceled at once.
        /// </summary>
        public override AddViewDialogResult ShowModalAddingView() => AddViewDialogResult.Canceled;
    }
}
