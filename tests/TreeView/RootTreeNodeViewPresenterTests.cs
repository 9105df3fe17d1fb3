/*
 * Checks the root node presenter through a fresh TreeFixture for each test. The tests select the
 * root view, run its Add command through the view's command target, expand it and feed it observed
 * changes. The outcomes are read from the fake views' recorded calls, command states and errors.
 */
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Services.ObservableManagerService;
using Xunit;

namespace Dratara.Tests.TreeView
{
    public class RootTreeNodeViewPresenterTests
    {
        private readonly TreeFixture f = new TreeFixture();

        /// <summary>
        /// Runs the command through the root view's command target; the Add command comes from the
        /// shared command manager via the ordinary node presenter's helper.
        /// </summary>
        private bool Add() => f.RootView.Target.ExecuteCommand(f.Node.Command(AppCommandID.Add));

        [Fact]
        public void Selecting_offers_add_to_an_administrator()
        {
            f.Select(f.RootView);

            Assert.Equal("Root", f.RootView.ShownNode.Caption);
            Assert.Equal(CommandState.Enabled, f.RootView.CommandStates[(int)AppCommandID.Add]);
            Assert.Same(f.Root.StateIdle, f.Root.CurrentState);
        }

        [Fact]
        public void Selecting_refuses_add_to_other_operators()
        {
            f.Authorization.CurrentOperator.HasSystemAdministratorScope = false;

            f.Select(f.RootView);

            Assert.Equal(CommandState.Disabled, f.RootView.CommandStates[(int)AppCommandID.Add]);
        }

        [Fact]
        public void Adding_under_the_collapsed_root_fills_it_then_adds_the_child()
        {
            // Node 5 is the only child before the add. A single shown child therefore proves the
            // fill ran before the dialog appended node 200.
            f.Root.Children.Add(TestServices.Node(5));
            f.Select(f.RootView);

            Assert.True(Add());

            Assert.Single(f.RootView.ShownChildren);
            Assert.Equal(1, f.RootView.Count("AddChildNodeAndSelectIt"));
            Assert.Same(f.Root.StateIdle, f.Root.CurrentState);
        }

        [Fact]
        public void A_failed_add_is_shown_and_logged()
        {
            f.Select(f.RootView);
            f.Root.AddResult = AddViewDialogResult.Error;
            f.Root.Failure = TreeFixture.Failure();

            Add();

            Assert.Contains(f.TreeView.Errors, e => e.Contains(StandardErrorMessages.AddingErrorText));
            Assert.True(TestServices.Logged(f.Root.Failure.Message));
        }

        [Fact]
        public void Expanding_fills_the_children_and_a_failure_keeps_them()
        {
            f.Root.Children.Add(TestServices.Node(5));
            f.RootView.Events.OnExpand();
            // The second expand fails. RemoveAllChildNodes being counted once shows that the
            // failed fill did not clear the children from the first fill.
            f.Root.Failure = TreeFixture.Failure();
            f.RootView.Events.OnExpand();

            Assert.Equal(1, f.RootView.Count("RemoveAllChildNodes"));
            Assert.Contains(f.TreeView.Errors, e => e.Contains(StandardErrorMessages.ChildNodesFillingErrorText));
        }

        [Fact]
        public void An_observed_add_adds_and_selects_the_child()
        {
            // The NodeModified update that follows must add no further view call.
            f.Root.Update(4, ObservableEventType.Add);
            f.Root.Update(4, ObservableEventType.NodeModified);

            Assert.Equal(new[] { "AddChildNodeAndSelectIt" }, f.RootView.Calls.ToArray());
        }
    }
}
