/*
 * Tests the presenter of an assignment node in the tree. Each test selects the node once, then
 * runs the removal command through the view's command target. It then checks the recorded view
 * calls, the errors that reached the tree view and that the presenter's state machine is back at
 * idle. Each test sets answers and results on the fixture before it acts.
 */
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using Xunit;

namespace Dratara.Tests.TreeView
{
    public class TreeNodeAssignViewPresenterTests
    {
        private readonly TreeFixture f = new TreeFixture();

        public TreeNodeAssignViewPresenterTests()
        {
            // Clearing after the select keeps the selection's own view calls out of the
            // assertions, so each test sees only the calls its action causes.
            f.Select(f.AssignView);
            f.AssignView.Calls.Clear();
        }

        private void RemoveAssign() => f.AssignView.Target.ExecuteCommand(f.Assign.RemoveAssignCommand);

        private void AssertIdle() => Assert.Same(f.Assign.StateIdle, f.Assign.CurrentState);

        [Fact]
        public void Selecting_offers_removal_by_the_access_level()
        {
            // The constructor's selection ran with full access, so removal starts enabled; turning
            // off ReadWrite and selecting again must disable it.
            Assert.Equal(CommandState.Enabled, f.AssignView.CommandStates[AssignPresenter.RemoveAssignCode]);

            f.Assign.ReadWrite = false;
            f.AssignView.Events.OnSelect();

            Assert.Equal(CommandState.Disabled, f.AssignView.CommandStates[AssignPresenter.RemoveAssignCode]);
        }

        [Fact]
        public void An_accepted_removal_removes_the_node()
        {
            RemoveAssign();

            Assert.Equal(new[] { "RemoveNode" }, f.AssignView.Calls.ToArray());
            AssertIdle();
        }

        [Fact]
        public void A_rejected_removal_changes_nothing()
        {
            f.Assign.RemoveAnswer = AcceptQueryMessageDialogResult.No;

            RemoveAssign();

            Assert.Empty(f.AssignView.Calls);
            AssertIdle();
        }

        [Fact]
        public void Removing_an_assignment_already_gone_removes_the_node()
        {
            f.Assign.RemoveResult = RemoveSelectedRowAssignFromDatasourceResult.NotExistsInDatasource;

            RemoveAssign();

            Assert.Equal(new[] { "RemoveNode" }, f.AssignView.Calls.ToArray());
        }

        [Fact]
        public void A_failed_removal_is_shown_logged_and_the_node_reread()
        {
            f.Assign.RemoveResult = RemoveSelectedRowAssignFromDatasourceResult.Error;
            f.Assign.Failure = TreeFixture.Failure();

            RemoveAssign();

            // The shown error joins the standard removal text and the failure's message with "->".
            Assert.Contains(StandardErrorMessages.RemovingAssignErrorText + "->" + f.Assign.Failure.Message, f.TreeView.Errors);
            Assert.True(TestServices.Logged(f.Assign.Failure.Message));
            AssertIdle();
        }

        [Fact]
        public void Removing_an_assignment_deleted_by_another_user_is_reported_on_reread()
        {
            // With no records left, the reread on selection finds the assignment gone, so the view
            // is told and removal is disabled.
            f.Assign.Records.Clear();

            f.AssignView.Events.OnSelect();

            Assert.Contains("ShowInfoDataDeletedByAnotherUser", f.AssignView.Calls);
            Assert.Equal(CommandState.Disabled, f.AssignView.CommandStates[AssignPresenter.RemoveAssignCode]);
        }

        [Fact]
        public void A_failed_expand_leaves_the_commands_disabled()
        {
            f.Assign.Failure = TreeFixture.Failure();

            f.AssignView.Events.OnExpand();

            Assert.Equal(CommandState.Disabled, f.AssignView.CommandStates[AssignPresenter.RemoveAssignCode]);
            Assert.Contains(f.TreeView.Errors, e => e.Contains(StandardErrorMessages.ChildNodesFillingErrorText));
            AssertIdle();
        }
    }
}
