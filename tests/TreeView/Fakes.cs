using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Dratara.Application.Commands;
using Dratara.Application.Commands.CommandManager;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.AuthorizationService;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Domain.Security.Entities;
using NLog;
using NLog.Config;
using NLog.Targets;

namespace Dratara.Tests.TreeView
{
    /// <summary>
    /// Keeps every recorded call name in arrival order; Count matches whole strings exactly, so
    /// "SetSelectedNode 3" and "SetSelectedNode 4" are counted apart.
    /// </summary>
    public class Recorder
    {
        public readonly List<string> Calls = new List<string>();

        public void Add(string call) => Calls.Add(call);

        public int Count(string call) => Calls.Count(c => c == call);
    }

    public class FakeTreeView : Recorder, ITreeView
    {
        public readonly List<IBaseTreeNodeView> NodeViews = new List<IBaseTreeNodeView>();
        public readonly Dictionary<int, CommandState> CommandStates = new Dictionary<int, CommandState>();
        public readonly List<string> Errors = new List<string>();
        public bool FocusedNodeExpanded;

        public object EventsHandler { get; set; }
        /// <summary>
        /// Tests raise tree events through these casts of whatever EventsHandler holds; an object
        /// lacking the interface throws InvalidCastException, and a null handler yields null.
        /// </summary>
        public ITreeViewEvents Events => (ITreeViewEvents)EventsHandler;
        public IBaseViewEvents ViewEvents => (IBaseViewEvents)EventsHandler;
        public object Identifier { get; set; }
        public string Caption { get; set; }
        public Image Image { get; set; }
        public string ChildNodesLoadingText { get; set; }
        public string ButtonRefreshText { get; set; }
        public string ButtonCollapseAllText { get; set; }
        public IBaseTreeNodeView SelectedNode { get; set; }
        /// <summary>
        /// Holds the last array passed to SetNodesImageList, replaced on each call.
        /// </summary>
        public TreeNodeImage[] Images;

        /// <summary>
        /// Returns the first registered node view that is an instance of nodeViewType, so
        /// registration order decides between matches; First throws InvalidOperationException when
        /// none matches.
        /// </summary>
        public IBaseTreeNodeView GetNodeView(Type nodeViewType) => NodeViews.First(nodeViewType.IsInstanceOfType);
        public void SetNodesImageList(TreeNodeImage[] images) => Images = images;
        public void SetTreeListVisible(bool visible) => Add("SetTreeListVisible");
        public void ShowContextMenu() => Add("ShowContextMenu");
        public void AddLoadingSubnodesToRootNodes() => Add("AddLoadingSubnodesToRootNodes");
        public void ClerLoadingNodes() => Add("ClerLoadingNodes");
        public void CollapseAllNodes() => Add("CollapseAllNodes");
        public void ExpandFocusedNode() => Add("ExpandFocusedNode");
        public void CollapseFocusedNode() => Add("CollapseFocusedNode");
        public void CollapseCurrentNodeParent() => Add("CollapseCurrentNodeParent");
        public bool IsFocusedNodeExpanded() => FocusedNodeExpanded;
        public void SetFocusedNodeHasChildren(bool hasChildren) => Add("SetFocusedNodeHasChildren");
        public void ClearControls() => Add("ClearControls");
        /// <summary>
        /// Error messages are kept as full text so tests can search them, unlike the other calls,
        /// which record only a name.
        /// </summary>
        public void ShowError(string message) => Errors.Add(message);
        public void HideError() => Add("HideError");
        public void HideInfo() => Add("HideInfo");
        /// <summary>
        /// States are keyed by the command's code, so a later call for the same command overwrites
        /// the earlier one and tests see only the latest state.
        /// </summary>
        public void SetCommandState(ICommand command, CommandState commandState) => CommandStates[command.CommandCode] = commandState;
    }

    public abstract class FakeNodeViewBase : Recorder, IBaseTreeNodeView
    {
        public readonly Dictionary<int, CommandState> CommandStates = new Dictionary<int, CommandState>();
        public TreeNodeData[] ShownChildren;
        public TreeNodeData ShownNode;

        /// <summary>
        /// Registering here makes the view reachable through FakeTreeView.GetNodeView and fixes its
        /// position in NodeViews.
        /// </summary>
        protected FakeNodeViewBase(FakeTreeView tree)
        {
            ParentTreeView = tree;
            tree.NodeViews.Add(this);
        }

        public object EventsHandler { get; set; }
        public IBaseTreeNodeViewEvents Events => (IBaseTreeNodeViewEvents)EventsHandler;
        public ICommandTarget Target => (ICommandTarget)EventsHandler;
        public ITreeView ParentTreeView { get; private set; }

        public void SetCommandState(ICommand command, CommandState commandState) => CommandStates[command.CommandCode] = commandState;
        public void ShowContextMenu() => Add("ShowContextMenu");
        public void AddChildNodeAndSelectIt(TreeNodeData nodeData) => Add("AddChildNodeAndSelectIt");
        /// <summary>
        /// Keeps the exact array passed, replaced on each call, besides recording the call name.
        /// </summary>
        public void AddChildNodes(TreeNodeData[] childNodesData) { ShownChildren = childNodesData; Add("AddChildNodes"); }
        public void AddChildNodesAndSelectLastAdded(TreeNodeData[] childNodesData, TreeNodeData nodeData) => Add("AddChildNodesAndSelectLastAdded");
        public void AddLoadingSubnodesToChildNodes() => Add("AddLoadingSubnodesToChildNodes");
        public void AddLoadingSubnode() => Add("AddLoadingSubnode");
        public void UpdateNodeData(TreeNodeData nodeData) { ShownNode = nodeData; Add("UpdateNodeData"); }
        public void RemoveNode() => Add("RemoveNode");
        public void RemoveAllChildNodes() => Add("RemoveAllChildNodes");
        public void ShowInfoDataDeletedByAnotherUser() => Add("ShowInfoDataDeletedByAnotherUser");
    }

    public class FakeNodeView : FakeNodeViewBase, ITreeNodeView
    {
        public FakeNodeView(FakeTreeView tree) : base(tree) { }
        /// <summary>
        /// The id is part of the recorded name, so tests must count the full string, such as
        /// "SetSelectedNode 5".
        /// </summary>
        public void SetSelectedNode(int id) => Add("SetSelectedNode " + id);
    }

    public class FakeRootNodeView : FakeNodeViewBase, IRootTreeNodeView
    {
        public FakeRootNodeView(FakeTreeView tree) : base(tree) { }
    }

    public class FakeAssignNodeView : FakeNodeViewBase, ITreeNodeAssignView
    {
        public FakeAssignNodeView(FakeTreeView tree) : base(tree) { }
    }

    public class FakeAuthorization : IServerProxy, IAuthorizationService
    {
        /// <summary>
        /// Starts with system administrator scope, so anything gated on it stays available unless a
        /// test clears the flag.
        /// </summary>
        public Operator CurrentOperator { get; set; } = new Operator { HasSystemAdministratorScope = true };
        public Guid CurrentSessionToken { get; set; }
        /// <summary>
        /// Answers every service request with this object: a request for IAuthorizationService or
        /// IServerProxy succeeds, and any other type throws InvalidCastException.
        /// </summary>
        public T GetService<T>() => (T)(object)this;
    }

    /// <summary>
    /// Stands for the deleting transaction and unlinking error dialogs, answering with Result.
    /// </summary>
    public class FakeDialogPresenter : Recorder, IBaseViewPresenter, IDeletingTransactionExceptionViewPresenter, IUnlinkingRelatedObjectExceptionViewPresenter
    {
        /// <summary>
        /// Answer passed to the deleting-transaction callback; it defaults to Cancel, and tests may
        /// set any object.
        /// </summary>
        public object Result = DeletingTransactionExceptionViewDialogResult.Cancel;
        public object Parameters;
        public IBaseView View { get; set; }
        public Type ViewType => null;
        object IBaseViewPresenter.Parameters => Parameters;

        /// <summary>
        /// Stores the parameters for assertions, then calls back synchronously, before ShowDialog
        /// returns.
        /// </summary>
        public void ShowDialog(DialogResultCallback resultCallback, DeletingTransactionExceptionViewParameters viewParameters)
        {
            Parameters = viewParameters;
            resultCallback(Result);
        }

        public void ShowDialog(DialogResultCallback resultCallback, UnlinkingRelatedObjectExceptionViewParameters viewParameters)
        {
            Parameters = viewParameters;
            // The unlinking dialog always answers null, whatever Result holds.
            resultCallback(null);
        }
    }

    public static class TestServices
    {
        /// <summary>
        /// Built by StartLogging; collects the formatted messages of records at Error or Fatal
        /// level.
        /// </summary>
        public static readonly MemoryTarget Log = StartLogging();

        private static MemoryTarget StartLogging()
        {
            // The message-only layout makes each captured line the bare log message, so Logged can
            // find an exception message as a substring.
            var target = new MemoryTarget { Layout = "${message}" };
            var config = new LoggingConfiguration();
            config.AddRule(LogLevel.Error, LogLevel.Fatal, target);
            // Replaces the process-wide NLog configuration, so every logger writes to this target.
            LogManager.Configuration = config;
            return target;
        }

        public static bool Logged(string text)
        {
            // Flushing first lets buffered records reach the target; the search then runs over an
            // array copy of the captured lines.
            LogManager.Flush();
            return Log.Logs.ToArray().Any(l => l.Contains(text));
        }

        /// <summary>
        /// When no dialog is passed, both presenter creators return null.
        /// </summary>
        public static ServiceContainer Create(FakeAuthorization authorization = null, FakeDialogPresenter dialog = null)
        {
            var services = new ServiceContainer();
            services.AddService<ICommandManager>(new CommandManager());
            services.AddService<IServerProxy>(authorization ?? new FakeAuthorization());
            // The manager receives the container before being registered in it.
            var manager = new ViewPresenterManager(services);
            manager.AddPresenterCreator<IDeletingTransactionExceptionViewPresenter>((s, id) => dialog);
            manager.AddPresenterCreator<IUnlinkingRelatedObjectExceptionViewPresenter>((s, id) => dialog);
            services.AddService<IViewPresenterManager>(manager);
            return services;
        }

        /// <summary>
        /// A missing caption becomes "Node " plus the id; for example, Node(5) has the caption
        /// "Node 5".
        /// </summary>
        public static TreeNodeData Node(int id, string caption = null) => new TreeNodeData { Id = id, Caption = caption ?? "Node " + id };
    }
}
