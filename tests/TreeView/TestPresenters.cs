/*
 * Concrete tree presenters over in-memory lists. Each subclasses one of the program's presenter
 * bases and answers its datasource and dialog hooks from public fields that tests preset. Most
 * hooks copy Failure into LastException and return the error result when Failure or a flag is set,
 * which lets a test drive the base class's error paths. TreeFixture builds one root, one ordinary
 * and one assignment presenter on a shared container and hands them to a TreePresenter. It
 * subscribes to their events, then assigns the fake view, starts the state machine and loads, in
 * that order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Commands;
using Dratara.Application.Commands.CommandManager;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Tests.TreeView
{
    /// <summary>
    /// A node presenter over in-memory records, as the program makes one per kind of record.
    /// Failure, when set, is what the next read or write fails with.
    /// </summary>
    public class NodePresenter : TreeNodeViewPresenter<ITreeNodeView>
    {
        /// <summary>
        /// Records are what the node read, edit and delete hooks look up by SelectedId; Children
        /// are what a child fill returns and where a successful add appends.
        /// </summary>
        public readonly List<TreeNodeData> Records = new List<TreeNodeData>();
        public readonly List<TreeNodeData> Children = new List<TreeNodeData>();
        public readonly Recorder Calls = new Recorder();
        /// <summary>
        /// Each delete dequeues one result, so a test must enqueue one per expected delete; an
        /// empty queue makes Dequeue throw InvalidOperationException.
        /// </summary>
        public readonly Queue<DeleteSelectedRowDataFromDatasourceResult> DeleteResults = new Queue<DeleteSelectedRowDataFromDatasourceResult>();
        public int SelectedId = 1;
        public Exception Failure;
        /// <summary>
        /// Only this flag makes a child fill fail; Failure alone leaves
        /// GetChildNodesDataFromDatasource succeeding.
        /// </summary>
        public bool ChildrenFail;
        public AddViewDialogResult AddResult = AddViewDialogResult.Success;
        public EditViewDialogResult EditResult = EditViewDialogResult.Success;
        public AcceptQueryMessageDialogResult DeleteAnswer = AcceptQueryMessageDialogResult.Accepted;
        public OptimisticConcurrencyViewDialogResult ConcurrencyAnswer = OptimisticConcurrencyViewDialogResult.DeleteNode;
        /// <summary>
        /// Left unset, it holds the enum's default value, which the forced delete returns as is.
        /// </summary>
        public DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult ForcedDeleteResult;

        public NodePresenter(IServiceProvider services) : base(services, "node") { }

        /// <summary>
        /// Commands come from the container's ICommandManager, which every presenter of a fixture
        /// shares.
        /// </summary>
        public ICommand Command(AppCommandID id) => Services.GetService<ICommandManager>().GetCommand(id);

        public override TreeNodeImage[] GetUsedNodeImages() => new[] { new TreeNodeImage() };

        public override void ShowDocumentView() => Calls.Add("ShowDocumentView");

        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            // With Failure set, the hook returns Error before touching NodeData, so NodeData keeps
            // its previous value.
            if (Failure != null)
            {
                LastException = Failure;
                return GetDataFromDatasourceResult.Error;
            }
            // Example: with the default SelectedId of 1 and the fixture's record 1 "One", NodeData
            // becomes that record and the result is Success; once the record is removed, the
            // lookup gives null and NotExistsInDatasource.
            NodeData = Records.FirstOrDefault(r => (int)r.Id == SelectedId);
            return NodeData == null ? GetDataFromDatasourceResult.NotExistsInDatasource : GetDataFromDatasourceResult.Success;
        }

        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            if (ChildrenFail)
            {
                LastException = Failure;
                return GetDataFromDatasourceResult.Error;
            }
            ChildNodesData = Children.ToArray();
            return GetDataFromDatasourceResult.Success;
        }

        public override AddViewDialogResult ShowModalAddingView()
        {
            // LastException is set whatever the result, so a preset Failure is also visible after
            // Cancel or Error.
            LastException = Failure;
            if (AddResult == AddViewDialogResult.Success)
            {
                // The id is 100 plus the child count before adding: 100 for the first added child,
                // 101 for the second. LastAddedRowId hands it to the base class.
                var node = TestServices.Node(100 + Children.Count);
                Children.Add(node);
                LastAddedRowId = (int)node.Id;
            }
            return AddResult;
        }

        public override EditViewDialogResult ShowModalEditingView()
        {
            LastException = Failure;
            if (EditResult == EditViewDialogResult.Success)
            {
                // First throws InvalidOperationException when no record has SelectedId, so an edit
                // test needs the selected record present.
                Records.First(r => (int)r.Id == SelectedId).Caption = "Edited";
            }
            return EditResult;
        }

        public override AcceptQueryMessageDialogResult ShowModalAcceptDeletingMessage() => DeleteAnswer;

        public override OptimisticConcurrencyViewDialogResult ShowModalOptimisticConcurrencyView() => ConcurrencyAnswer;

        public override DeleteSelectedRowDataFromDatasourceResult DeleteNodeDataFromDatasource()
        {
            // The recorded text carries the base class's DeleteWithAutoUnlink flag, for example
            // "Delete autoUnlink=True", so tests can see the flag of each delete in order.
            Calls.Add("Delete autoUnlink=" + DeleteWithAutoUnlink);
            LastException = Failure;
            var result = DeleteResults.Dequeue();
            if (result == DeleteSelectedRowDataFromDatasourceResult.Success)
            {
                // Only a Success result removes the selected record, after which reading it gives
                // NotExistsInDatasource.
                Records.RemoveAll(r => (int)r.Id == SelectedId);
            }
            return result;
        }

        public override DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult DeleteNodeDataFromDatasourceWithoutHandlingConcurrency()
        {
            // The forced delete changes no record; it only reports ForcedDeleteResult.
            Calls.Add("ForcedDelete");
            LastException = Failure;
            return ForcedDeleteResult;
        }
    }

    public class RootPresenter : RootTreeNodeViewPresenter<IRootTreeNodeView>
    {
        public readonly List<TreeNodeData> Children = new List<TreeNodeData>();
        public TreeNodeData Root = TestServices.Node(0, "Root");
        public Exception Failure;
        public AddViewDialogResult AddResult = AddViewDialogResult.Success;

        public RootPresenter(IServiceProvider services) : base(services, "root") { }

        public override TreeNodeImage[] GetUsedNodeImages() => new[] { new TreeNodeImage() };

        public override void ShowDocumentView() { }

        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            LastException = Failure;
            // NodeData is always the Root record, even when Failure makes the result Error.
            NodeData = Root;
            return Failure != null ? GetDataFromDatasourceResult.Error : GetDataFromDatasourceResult.Success;
        }

        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            LastException = Failure;
            // ChildNodesData is filled even on failure; only the returned result changes.
            ChildNodesData = Children.ToArray();
            return Failure != null ? GetDataFromDatasourceResult.Error : GetDataFromDatasourceResult.Success;
        }

        public override AddViewDialogResult ShowModalAddingView()
        {
            LastException = Failure;
            if (AddResult == AddViewDialogResult.Success)
            {
                Children.Add(TestServices.Node(200 + Children.Count));
                // Recomputes the id just added: with no children, node 200 is appended, Count
                // becomes 1, and LastAddedRowId is 200 + 1 - 1 = 200.
                LastAddedRowId = 200 + Children.Count - 1;
            }
            return AddResult;
        }
    }

    public class AssignPresenter : TreeNodeAssignViewPresenter<ITreeNodeAssignView>
    {
        /// <summary>
        /// Code under which the remove-assignment command is looked up in the command manager.
        /// </summary>
        public const int RemoveAssignCode = 2020;
        /// <summary>
        /// Starts with a single record, id 7, which the node read returns.
        /// </summary>
        public readonly List<TreeNodeData> Records = new List<TreeNodeData> { TestServices.Node(7, "Assignment") };
        public Exception Failure;
        public bool ReadWrite = true;
        public AcceptQueryMessageDialogResult RemoveAnswer = AcceptQueryMessageDialogResult.Yes;
        /// <summary>
        /// Left unset, it holds the enum's default value.
        /// </summary>
        public RemoveSelectedRowAssignFromDatasourceResult RemoveResult;

        public AssignPresenter(IServiceProvider services) : base(services, "assign") { }

        /// <summary>
        /// Exposes the protected factory so tests can execute or inspect the remove-assignment
        /// command.
        /// </summary>
        public ICommand RemoveAssignCommand => GetRemoveAssignCommand();

        protected override ICommand GetOpenCommand() => Services.GetService<ICommandManager>().GetCommand(AppCommandID.OpenDocument);

        protected override ICommand GetRemoveAssignCommand() => Services.GetService<ICommandManager>().GetCommand(RemoveAssignCode);

        /// <summary>
        /// Copies ReadWrite into the base class's access flag; ReadWrite defaults to true.
        /// </summary>
        public override void ReadCurrentOperatorNodeAccessLevel() => HasCurrentOperatorNodeReadWriteAccessLevel = ReadWrite;

        public override TreeNodeImage[] GetUsedNodeImages() => new[] { new TreeNodeImage() };

        public override void ShowDocumentView() { }

        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            LastException = Failure;
            // NodeData is set before the Failure check, so it holds the first record even on
            // Error; an empty Records list gives NotExistsInDatasource.
            NodeData = Records.FirstOrDefault();
            if (Failure != null)
            {
                return GetDataFromDatasourceResult.Error;
            }
            return NodeData == null ? GetDataFromDatasourceResult.NotExistsInDatasource : GetDataFromDatasourceResult.Success;
        }

        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            LastException = Failure;
            // The fill always yields an empty array, so assignment nodes have no children here.
            ChildNodesData = new TreeNodeData[0];
            return Failure != null ? GetDataFromDatasourceResult.Error : GetDataFromDatasourceResult.Success;
        }

        public override AcceptQueryMessageDialogResult ShowModalAcceptRemovingAssignMessage() => RemoveAnswer;

        public override RemoveSelectedRowAssignFromDatasourceResult RemoveSelectedRowAssignFromDatasource()
        {
            LastException = Failure;
            return RemoveResult;
        }
    }

    public class TreePresenter : TreeViewPresenter<ITreeView>
    {
        public readonly Recorder Calls = new Recorder();
        public Exception Failure;

        public TreePresenter(IServiceProvider services, IBaseTreeNodeViewPresenter[] nodePresenters) : base(services, nodePresenters, "tree") { }

        public override GetDataFromDatasourceResult GetDataFromDatasource()
        {
            LastException = Failure;
            // This tree-level hook reports success as Ok, where the node hooks use Success.
            return Failure != null ? GetDataFromDatasourceResult.Error : GetDataFromDatasourceResult.Ok;
        }

        /// <summary>
        /// Records only that filling was requested; the fake view receives nothing here.
        /// </summary>
        public override void FillView() => Calls.Add("FillView");
    }

    /// <summary>
    /// A tree with a root, an ordinary and an assignment node presenter, wired and started as the
    /// program does, its view loaded and filled.
    /// </summary>
    public class TreeFixture
    {
        public readonly FakeAuthorization Authorization = new FakeAuthorization();
        public readonly FakeDialogPresenter Dialog = new FakeDialogPresenter();
        public readonly FakeTreeView TreeView = new FakeTreeView();
        public readonly FakeRootNodeView RootView;
        public readonly FakeNodeView NodeView;
        public readonly FakeAssignNodeView AssignView;
        public readonly RootPresenter Root;
        public readonly NodePresenter Node;
        public readonly AssignPresenter Assign;
        public readonly TreePresenter Tree;
        /// <summary>
        /// Names of presenter events in the order they were raised, filled by the handlers the
        /// constructor attaches.
        /// </summary>
        public readonly List<string> Events = new List<string>();

        /// <summary>
        /// Passing false leaves the view unloaded, so a test can adjust fakes or presenters before
        /// calling Load.
        /// </summary>
        public TreeFixture(bool load = true)
        {
            var services = TestServices.Create(Authorization, Dialog);
            // Views are created in this order, so NodeViews holds the root, ordinary and
            // assignment views, which is also the order GetNodeView searches.
            RootView = new FakeRootNodeView(TreeView);
            NodeView = new FakeNodeView(TreeView);
            AssignView = new FakeAssignNodeView(TreeView);
            Root = new RootPresenter(services);
            Node = new NodePresenter(services);
            // Record 1 matches NodePresenter's default SelectedId, so reading the ordinary node
            // succeeds without further setup.
            Node.Records.Add(TestServices.Node(1, "One"));
            Assign = new AssignPresenter(services);
            Tree = new TreePresenter(services, new IBaseTreeNodeViewPresenter[] { Root, Node, Assign });
            // Handlers are attached before the view is assigned and the state machine started, so
            // events raised during the first Load are also recorded.
            Tree.ViewFilled += (s, e) => Events.Add("ViewFilled");
            Tree.ViewFillingError += (s, e) => Events.Add("ViewFillingError");
            Tree.ViewClosed += (s, e) => Events.Add("ViewClosed");
            Node.ChildNodesFilling += (s, e) => Events.Add("ChildNodesFilling");
            Node.ChildNodesFilled += (s, e) => Events.Add("ChildNodesFilled");
            Node.ChildNodesFillingError += (s, e) => Events.Add("ChildNodesFillingError");
            Node.ViewUpdatingError += (s, e) => Events.Add("ViewUpdatingError");
            Tree.View = TreeView;
            Tree.StartStateMachine();
            if (load)
            {
                Load();
            }
        }

        public void Load()
        {
            // Raises loading, loaded and activated, in that order, through the tree view's base
            // view events.
            TreeView.ViewEvents.OnLoading();
            TreeView.ViewEvents.OnLoaded();
            TreeView.ViewEvents.OnActivated();
        }

        public void Select(FakeNodeViewBase nodeView)
        {
            // SelectedNode is set before the change is raised, so the handler sees the new node.
            TreeView.SelectedNode = nodeView;
            TreeView.Events.OnSelectedNodeChanged();
        }

        /// <summary>
        /// A fresh Guid in each message lets Logged match this failure and no earlier one.
        /// </summary>
        public static Exception Failure() => new Exception("failure " + Guid.NewGuid());
    }
}
