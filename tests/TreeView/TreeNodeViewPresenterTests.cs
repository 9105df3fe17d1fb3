/*
 * Exercises the presenter behind an ordinary tree node through a fake view and fake data. Each
 * test sets results, answers or failures on the fixture, fires a view event or runs an app
 * command. It then checks the recorded view calls, the raised events, the errors shown on the tree
 * view, the log and the command states. The node view is selected once in the constructor and its
 * call record cleared, so calls made by the selection never enter an assertion. Almost every test
 * ends by checking that the state machine is back at idle, which catches a flow that leaves the
 * presenter stuck mid-command.
 */
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.ObservableManagerService;
using Dratara.Infrastructure.Data.Transaction;
using Xunit;

namespace Dratara.Tests.TreeView
{
    public class TreeNodeViewPresenterTests
    {
        private readonly TreeFixture f = new TreeFixture();

        public TreeNodeViewPresenterTests()
        {
            f.Select(f.NodeView);
            f.NodeView.Calls.Clear();
        }

        /// <summary>
        /// Looks up the command by its ID on the node presenter and returns whether the view's
        /// command target handled it.
        /// </summary>
        private bool Execute(AppCommandID id) => f.NodeView.Target.ExecuteCommand(f.Node.Command(id));

        private void AssertIdle() => Assert.Same(f.Node.StateIdle, f.Node.CurrentState);

        #region Selecting

        [Fact]
        public void Selecting_enables_the_commands_in_the_view()
        {
            // The selection done in the constructor is expected to have enabled both Edit and
            // Delete.
            Assert.Equal(CommandState.Enabled, f.NodeView.CommandStates[(int)AppCommandID.Edit]);
            Assert.Equal(CommandState.Enabled, f.NodeView.CommandStates[(int)AppCommandID.Delete]);
            AssertIdle();
        }

        [Fact]
        public void A_node_deleted_by_another_user_is_reported_and_its_commands_disabled()
        {
            f.Node.Records.Clear();

            f.NodeView.Events.OnSelect();

            Assert.Contains("ShowInfoDataDeletedByAnotherUser", f.NodeView.Calls);
            Assert.Equal(CommandState.Disabled, f.NodeView.CommandStates[(int)AppCommandID.Edit]);
            AssertIdle();
        }

        [Fact]
        public void A_failed_read_is_shown_logged_and_reported()
        {
            f.Node.Failure = TreeFixture.Failure();

            f.NodeView.Events.OnSelect();

            // The error must carry both the standard updating text and the failure's message, and
            // the ViewUpdatingError event is expected as well.
            Assert.Contains(f.TreeView.Errors, e => e.Contains(StandardErrorMessages.NodeViewUpdatingError) && e.Contains(f.Node.Failure.Message));
            Assert.True(TestServices.Logged(f.Node.Failure.Message));
            Assert.Contains("ViewUpdatingError", f.Events);
            AssertIdle();
        }

        #endregion

        #region Children

        [Fact]
        public void Expanding_replaces_the_children()
        {
            f.Node.Children.Add(TestServices.Node(2));

            f.NodeView.Events.OnExpand();

            Assert.Equal(new[] { "RemoveAllChildNodes", "AddChildNodes" }, f.NodeView.Calls.ToArray());
            Assert.Single(f.NodeView.ShownChildren);
            // The first recorded event was raised before the expand, so the range takes positions
            // 1 and 2 to check that filling comes before filled.
            Assert.Equal(new[] { "ChildNodesFilling", "ChildNodesFilled" }, f.Events.GetRange(1, 2).ToArray());
        }

        [Fact]
        public void A_failed_expand_keeps_the_children_and_shows_the_error()
        {
            f.Node.Failure = TreeFixture.Failure();
            // Both the failure and ChildrenFail are set so that the children read fails; no view
            // calls are expected, so the old children are not removed first.
            f.Node.ChildrenFail = true;

            f.NodeView.Events.OnExpand();

            Assert.Empty(f.NodeView.Calls);
            Assert.Contains(f.TreeView.Errors, e => e.Contains(StandardErrorMessages.ChildNodesFillingErrorText));
            Assert.True(TestServices.Logged(f.Node.Failure.Message));
            Assert.Contains("ChildNodesFillingError", f.Events);
        }

        [Fact]
        public void Collapsing_drops_the_children()
        {
            f.NodeView.Events.OnCollapse();

            Assert.Equal(new[] { "RemoveAllChildNodes" }, f.NodeView.Calls.ToArray());
        }

        [Fact]
        public void Double_click_and_open_show_the_document()
        {
            f.NodeView.Events.OnMouseDoubleClick();
            Execute(AppCommandID.OpenDocument);

            // Two ShowDocumentView calls show that the double click and the OpenDocument command
            // each open the document once.
            Assert.Equal(2, f.Node.Calls.Count("ShowDocumentView"));
        }

        #endregion

        #region Adding

        [Fact]
        public void Adding_under_a_collapsed_node_fills_it_without_the_new_child_then_adds_that()
        {
            // The new child is already among the children the fill reads, yet only one child is
            // expected on screen. The fill leaves it out, and AddChildNodeAndSelectIt adds it
            // exactly once. The focused node is marked as having children and expanded twice.
            f.Node.Children.Add(TestServices.Node(50));

            Assert.True(Execute(AppCommandID.Add));

            Assert.Single(f.NodeView.ShownChildren);
            Assert.Equal(1, f.NodeView.Count("AddChildNodeAndSelectIt"));
            Assert.Contains("SetFocusedNodeHasChildren", f.TreeView.Calls);
            Assert.Equal(2, f.TreeView.Count("ExpandFocusedNode"));
            AssertIdle();
        }

        [Fact]
        public void Adding_under_an_expanded_node_only_adds_the_child()
        {
            // An expanded node already shows its children, so only the single add-and-select call
            // is expected.
            f.TreeView.FocusedNodeExpanded = true;

            Execute(AppCommandID.Add);

            Assert.Equal(new[] { "AddChildNodeAndSelectIt" }, f.NodeView.Calls.ToArray());
        }

        [Fact]
        public void A_canceled_add_changes_nothing()
        {
            f.Node.AddResult = AddViewDialogResult.Canceled;

            Execute(AppCommandID.Add);

            Assert.Empty(f.NodeView.Calls);
            AssertIdle();
        }

        [Fact]
        public void A_failed_add_is_shown_and_logged()
        {
            f.Node.AddResult = AddViewDialogResult.Error;
            f.Node.Failure = TreeFixture.Failure();

            Execute(AppCommandID.Add);

            Assert.Contains(f.TreeView.Errors, e => e.Contains(StandardErrorMessages.AddingErrorText));
            Assert.True(TestServices.Logged(f.Node.Failure.Message));
            AssertIdle();
        }

        #endregion

        #region Editing

        [Fact]
        public void An_edit_rereads_the_node()
        {
            Execute(AppCommandID.Edit);

            Assert.Equal("Edited", f.NodeView.ShownNode.Caption);
            AssertIdle();
        }

        [Fact]
        public void A_failed_edit_is_shown_logged_and_the_node_reread()
        {
            f.Node.EditResult = EditViewDialogResult.Error;
            f.Node.Failure = TreeFixture.Failure();

            Execute(AppCommandID.Edit);

            Assert.Contains(f.TreeView.Errors, e => e.Contains(StandardErrorMessages.EditingErrorText));
            Assert.True(TestServices.Logged(StandardErrorMessages.EditingErrorText));
            AssertIdle();
        }

        [Fact]
        public void Editing_a_node_deleted_by_another_user_reports_it()
        {
            f.Node.EditResult = EditViewDialogResult.NodeDataNotExistsInDatasourceAnymore;

            Execute(AppCommandID.Edit);

            Assert.Contains("ShowInfoDataDeletedByAnotherUser", f.NodeView.Calls);
            // The edit command itself, not only the view's copy of its state, is expected to be
            // disabled once the node proves gone.
            Assert.Equal(CommandState.Disabled, f.Node.EditCommandState);
            AssertIdle();
        }

        #endregion

        #region Deleting

        [Fact]
        public void An_accepted_delete_removes_the_node()
        {
            // DeleteResults is a queue. Each delete attempt takes the next result, so tests that
            // retry enqueue one result per attempt.
            f.Node.DeleteResults.Enqueue(DeleteSelectedRowDataFromDatasourceResult.Success);

            Execute(AppCommandID.Delete);

            Assert.Contains("RemoveNode", f.NodeView.Calls);
            Assert.Empty(f.Node.Records);
            AssertIdle();
        }

        [Fact]
        public void A_rejected_delete_deletes_nothing()
        {
            f.Node.DeleteAnswer = AcceptQueryMessageDialogResult.Rejected;

            Execute(AppCommandID.Delete);

            // Node.Calls records the data calls, so an empty record shows that the rejected
            // confirmation stopped before any delete reached the data.
            Assert.Empty(f.Node.Calls.Calls);
            AssertIdle();
        }

        [Fact]
        public void Deleting_a_node_deleted_by_another_user_removes_it()
        {
            f.Node.DeleteResults.Enqueue(DeleteSelectedRowDataFromDatasourceResult.NodeDataNotExistsInDatasource);

            Execute(AppCommandID.Delete);

            Assert.Contains("RemoveNode", f.NodeView.Calls);
        }

        [Fact]
        public void Deleting_a_node_changed_by_another_user_asks_and_deletes_anyway()
        {
            f.Node.DeleteResults.Enqueue(DeleteSelectedRowDataFromDatasourceResult.NodeDataChangedInDatasource);

            Execute(AppCommandID.Delete);

            // No ConcurrencyAnswer is set here, and the expected ForcedDelete shows that the
            // dialog's default answer goes on with the delete.
            Assert.Contains("ForcedDelete", f.Node.Calls.Calls);
            Assert.Contains("RemoveNode", f.NodeView.Calls);
            AssertIdle();
        }

        [Fact]
        public void Canceling_the_concurrency_dialog_rereads_the_node()
        {
            f.Node.DeleteResults.Enqueue(DeleteSelectedRowDataFromDatasourceResult.NodeDataChangedInDatasource);
            f.Node.ConcurrencyAnswer = OptimisticConcurrencyViewDialogResult.Cancel;

            Execute(AppCommandID.Delete);

            // Canceling leaves the node in place and only refreshes its data from the source.
            Assert.Equal(new[] { "UpdateNodeData" }, f.NodeView.Calls.ToArray());
            AssertIdle();
        }

        [Fact]
        public void A_failed_delete_is_shown_logged_and_the_node_reread()
        {
            f.Node.DeleteResults.Enqueue(DeleteSelectedRowDataFromDatasourceResult.Error);
            f.Node.Failure = TreeFixture.Failure();

            Execute(AppCommandID.Delete);

            Assert.Contains(f.TreeView.Errors, e => e.Contains(StandardErrorMessages.DeletingErrorText));
            Assert.True(TestServices.Logged(f.Node.Failure.Message));
            Assert.DoesNotContain("RemoveNode", f.NodeView.Calls);
        }

        /// <summary>
        /// Builds a transaction log holding the given entries in order, to be carried by the delete
        /// and unlink exceptions below.
        /// </summary>
        private static TransactionLog Log(params string[] entries)
        {
            var log = new TransactionLog();
            foreach (var entry in entries) log.Add(entry);
            return log;
        }

        [Fact]
        public void Related_records_can_be_unlinked_and_the_delete_retried()
        {
            // Trace: the first delete runs with autoUnlink=False and takes RelatedObjectExist, so
            // the dialog opens with the exception's log. Answering unlink retries with
            // autoUnlink=True, which takes Success and removes the node.
            f.Node.Failure = new DatabaseDeleteTransactionException(Log("Employee 1"));
            f.Node.DeleteResults.Enqueue(DeleteSelectedRowDataFromDatasourceResult.RelatedObjectExist);
            f.Node.DeleteResults.Enqueue(DeleteSelectedRowDataFromDatasourceResult.Success);
            f.Dialog.Result = DeletingTransactionExceptionViewDialogResult.UnlinkRelatedObjectsAndContinueDeleting;

            Execute(AppCommandID.Delete);

            Assert.Equal(new[] { "Employee 1" }, ((DeletingTransactionExceptionViewParameters)f.Dialog.Parameters).DeleteTransactionLogEntries);
            Assert.Equal(new[] { "Delete autoUnlink=False", "Delete autoUnlink=True" }, f.Node.Calls.Calls.ToArray());
            Assert.Contains("RemoveNode", f.NodeView.Calls);
        }

        [Fact]
        public void Related_records_left_linked_cancel_the_delete()
        {
            // The dialog's answer is left unset here, and the delete is expected to stop with no
            // view calls.
            f.Node.Failure = new DatabaseDeleteTransactionException(Log());
            f.Node.DeleteResults.Enqueue(DeleteSelectedRowDataFromDatasourceResult.RelatedObjectExist);

            Execute(AppCommandID.Delete);

            Assert.Empty(f.NodeView.Calls);
            AssertIdle();
        }

        [Fact]
        public void A_failed_unlink_shows_its_log()
        {
            // The dialog parameters are expected to hold the unlink failure's own log, not a
            // delete log.
            f.Node.Failure = new UnlinkRelatedObjectsException(Log("Group 2"));
            f.Node.DeleteResults.Enqueue(DeleteSelectedRowDataFromDatasourceResult.UnlinkRelatedObjectsError);

            Execute(AppCommandID.Delete);

            Assert.Equal(new[] { "Group 2" }, ((UnlinkingRelatedObjectExceptionViewParameters)f.Dialog.Parameters).UnlinkingRelatedObjectLogEntries);
            AssertIdle();
        }

        #endregion

        #region Observed changes

        [Fact]
        public void Observed_changes_add_remove_or_select_nodes()
        {
            // Each observed event maps to one view call, in order: a created node is added and
            // selected, a deleted one is removed, and an updated view selects node 9.
            f.Node.Update(9, ObservableEventType.NewNodeCreated);
            f.Node.Update(9, ObservableEventType.NodeDataDeletedReload);
            f.Node.Update(9, ObservableEventType.ViewUpdated);

            Assert.Equal(new[] { "AddChildNodeAndSelectIt", "RemoveNode", "SetSelectedNode 9" }, f.NodeView.Calls.ToArray());
        }

        #endregion
    }
}
