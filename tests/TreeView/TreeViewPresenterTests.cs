/*
 * Tests the tree view's own presenter: filling the view on load, a failed fill, refresh, commands
 * passed up from node presenters, disposal, selection routing, context actions and closing. Most
 * tests build a fixture that loads the view at once. Passing false builds it unloaded, so a test
 * can set a failure first or act before the load.
 */
using System;
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using Xunit;

namespace Dratara.Tests.TreeView
{
    public class TreeViewPresenterTests
    {
        [Fact]
        public void Loading_and_activating_the_view_fills_it_and_goes_idle()
        {
            var f = new TreeFixture();

            Assert.Same(f.Tree.StateIdle, f.Tree.CurrentState);
            // The fixture's load is expected to fill the view exactly once and raise only
            // ViewFilled.
            Assert.Equal(new[] { "FillView", }, f.Tree.Calls.Calls.ToArray());
            Assert.Contains("AddLoadingSubnodesToRootNodes", f.TreeView.Calls);
            Assert.Contains("SetTreeListVisible", f.TreeView.Calls);
            Assert.Equal(new[] { "ViewFilled" }, f.Events.ToArray());
            Assert.Equal(TreeListViewLocalization.ButtonRefreshText, f.TreeView.ButtonRefreshText);
            Assert.Equal(3, f.TreeView.Images.Length);
        }

        [Fact]
        public void A_failed_fill_is_logged_and_reported_and_the_tree_goes_idle()
        {
            var f = new TreeFixture(false);
            f.Tree.Failure = TreeFixture.Failure();

            f.Load();

            Assert.Same(f.Tree.StateIdle, f.Tree.CurrentState);
            // No FillView is recorded when filling fails, yet Refresh is left executable.
            Assert.Empty(f.Tree.Calls.Calls);
            Assert.Equal(new[] { "ViewFillingError" }, f.Events.ToArray());
            Assert.True(TestServices.Logged(f.Tree.Failure.Message));
            Assert.Equal(CommandState.CanExecute, f.Tree.RefreshCommandState);
        }

        [Fact]
        public void Refresh_disables_the_commands_while_refilling()
        {
            var f = new TreeFixture();
            var refresh = f.Node.Command(AppCommandID.Refresh);

            Assert.True(f.Tree.ExecuteCommand(refresh));

            // One FillView came from loading and one from the refresh.
            Assert.Equal(2, f.Tree.Calls.Count("FillView"));
            Assert.Equal(CommandState.Disabled, f.TreeView.CommandStates[refresh.CommandCode]);
            // The view's copy of the command state is disabled during the refill, while the
            // presenter itself reports Refresh as enabled.
            Assert.Equal(CommandState.Enabled, f.Tree.QueryCommandState(refresh));
        }

        [Fact]
        public void A_node_presenter_passes_commands_it_does_not_bind_to_the_tree()
        {
            var f = new TreeFixture();

            // The node presenter has no handler of its own for Refresh; the true result and the
            // second FillView show that the command went up to the tree presenter.
            Assert.True(f.NodeView.Target.ExecuteCommand(f.Node.Command(AppCommandID.Refresh)));

            Assert.Equal(2, f.Tree.Calls.Count("FillView"));
        }

        [Fact]
        public void Disposing_unlinks_the_node_presenters()
        {
            var f = new TreeFixture();

            f.Tree.Dispose();

            // After disposal the node presenter no longer reaches the tree, so the same command
            // returns false.
            Assert.False(f.NodeView.Target.ExecuteCommand(f.Node.Command(AppCommandID.Refresh)));
        }

        [Fact]
        public void Selecting_a_node_hands_it_to_the_presenter_of_its_kind()
        {
            var f = new TreeFixture();

            f.Select(f.NodeView);

            Assert.Contains("HideError", f.TreeView.Calls);
            Assert.Equal("One", f.NodeView.ShownNode.Caption);
            // Only the presenter for the node's kind receives the node; the root view shows
            // nothing.
            Assert.Null(f.RootView.ShownNode);
        }

        [Fact]
        public void Right_click_and_collapse_all_act_on_the_tree()
        {
            var f = new TreeFixture();

            f.TreeView.Events.OnMouseRightClick();
            f.TreeView.Events.OnCollapseAllCommand();

            Assert.Contains("ShowContextMenu", f.TreeView.Calls);
            Assert.Contains("CollapseAllNodes", f.TreeView.Calls);
        }

        [Fact]
        public void Closing_is_allowed_and_closed_ends_the_machine()
        {
            var f = new TreeFixture();

            Assert.True(f.TreeView.ViewEvents.OnClosing());
            f.TreeView.ViewEvents.OnClosed();

            // A null current state marks the state machine as ended.
            Assert.Null(f.Tree.CurrentState);
            Assert.Contains("ViewClosed", f.Events);
        }

        [Fact]
        public void A_selection_before_the_view_is_loaded_is_refused()
        {
            var f = new TreeFixture(false);

            Assert.Throws<InvalidOperationException>(() => f.Select(f.NodeView));
        }
    }
}
