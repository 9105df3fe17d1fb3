/*
 * Drives the standard list, details and dialog presenters through a Harness whose fakes stand in
 * for the list, the details pane, the record store and the dialog loader. Each test acts on the
 * list or raises a command. The loader's Script queue then supplies, in order, what the user does
 * in each dialog as it opens, and each entry receives the view and its presenter. Assertions read
 * the store and the list rows afterwards.
 */
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Views.StandardView.Core;
using Xunit;

namespace Dratara.Tests.StandardView
{
    public class StandardPresenterTests
    {
        [Fact]
        public void ShowingTheViewFillsTheListAndASelectionShowsItsDetails()
        {
            // The harness starts with two stored records, keyed 1 and 2 and shown as rows 0 and 1.
            // The details pane stays empty until a row is selected.
            var h = new Harness();
            Assert.Equal(new[] { "Day shift", "Night shift" }, h.List.Rows.ConvertAll(r => r.Name));
            Assert.Null(h.Details.Shown);

            h.List.Select(1);

            Assert.Equal("Night shift", h.Details.Shown.Name);
        }

        [Fact]
        public void AddRefusesAnInvalidRecordThenSavesAndSelectsIt()
        {
            var h = new Harness();
            // The first OK on the empty dialog must leave validation errors and keep the dialog
            // open, so the second OK, after the name is typed, is the one that saves.
            h.Loader.Script.Enqueue((view, p) =>
            {
                ((IDialogEvents)p).OnOkCommand();
                Assert.True(view.Validation.HasErrors());
                view.Text = "Weekend";
                ((IDialogEvents)p).OnOkCommand();
            });

            h.Events.OnAddCommand();

            // The store started with two records, so three proves exactly one save; the new record
            // is appended as row 2 and also shown in the details.
            Assert.Equal(3, h.Source.Stored.Count);
            Assert.Equal("Weekend", h.Details.Shown.Name);
            Assert.Equal("Weekend", h.List.Rows[2].Name);
        }

        [Fact]
        public void EditSavesTheRecordAndUpdatesTheRow()
        {
            var h = new Harness();
            h.List.Select(0);
            h.Loader.Script.Enqueue((view, p) => { view.Text = "Early shift"; ((IDialogEvents)p).OnOkCommand(); });

            h.Events.OnEditCommand();

            // Row 0 is the record stored under key 1.
            Assert.Equal("Early shift", h.Source.Stored[1].Name);
            Assert.Equal("Early shift", h.List.Rows[0].Name);
        }

        [Fact]
        public void EditOfAChangedRecordAsksAndKeepsMineOrTakesTheirs()
        {
            var h = new Harness();
            h.List.Select(0);
            // Raising the stored Version to 2 behind the list's back makes the save a conflict, so
            // a second dialog follows the edit dialog; that dialog's third row holds the other
            // side's values.
            h.Source.Stored[1].Name = "Theirs";
            h.Source.Stored[1].Version = 2;
            h.Loader.Script.Enqueue((view, p) => { view.Text = "Mine"; ((IDialogEvents)p).OnOkCommand(); });
            h.Loader.Script.Enqueue((view, p) => { Assert.Equal("Theirs", view.Rows[2].Name); ((IDialogEvents)p).OnOkCommand(); });

            h.Events.OnEditCommand();

            // Confirming the conflict keeps the edited name and stores it one version past theirs:
            // 2 becomes 3.
            Assert.Equal("Mine", h.Source.Stored[1].Name);
            Assert.Equal(3, h.Source.Stored[1].Version);

            // A second conflict at version 4, answered with take theirs, leaves the store as the
            // other side wrote it and copies that into row 0.
            h.Source.Stored[1].Name = "Theirs again";
            h.Source.Stored[1].Version = 4;
            h.Loader.Script.Enqueue((view, p) => { view.Text = "Mine again"; ((IDialogEvents)p).OnOkCommand(); });
            h.Loader.Script.Enqueue((view, p) => ((IOptimisticConcurrencyViewEvents)p).OnTakeTheirsCommand());

            h.Events.OnEditCommand();

            Assert.Equal("Theirs again", h.Source.Stored[1].Name);
            Assert.Equal("Theirs again", h.List.Rows[0].Name);
        }

        [Fact]
        public void EditOfADeletedRecordMarksTheRow()
        {
            var h = new Harness();
            h.List.Select(1);
            // Removing key 2 after row 1 is selected means the save finds no record; the row is
            // then marked with State 4 instead of being dropped.
            h.Source.Stored.Remove(2);
            h.Loader.Script.Enqueue((view, p) => ((IDialogEvents)p).OnOkCommand());

            h.Events.OnEditCommand();

            Assert.Equal(4, h.List.Rows[1].State);
        }

        [Fact]
        public void DeleteAsksThenRemovesTheRecord()
        {
            var h = new Harness();
            h.List.Select(0);
            // Answer is the reply to the delete confirmation: false must leave both records, and
            // true removes key 1 and its row.
            h.List.Answer = false;
            h.Events.OnDeleteCommand();
            Assert.Equal(2, h.Source.Stored.Count);

            h.List.Answer = true;
            h.Events.OnDeleteCommand();

            Assert.False(h.Source.Stored.ContainsKey(1));
            Assert.Equal(new[] { "Night shift" }, h.List.Rows.ConvertAll(r => r.Name));
        }

        [Fact]
        public void DeleteOfAReferencedRecordShowsTheDeletingTransactionDialog()
        {
            var h = new Harness();
            // Marking record 1 as referenced makes delete show the deleting transaction dialog
            // with one entry, and it leaves the record and both rows in place.
            h.Source.Referenced.Add(1);
            h.List.Select(0);

            h.Events.OnDeleteCommand();

            Assert.Equal(new[] { "Employee (2)" }, h.Deleting.Entries);
            Assert.True(h.Source.Stored.ContainsKey(1));
            Assert.Equal(2, h.List.Rows.Count);
        }

        [Fact]
        public void AssignShowsTheAvailableRecordsAndAssignsTheChosenOnes()
        {
            var h = new Harness();
            var source = new MemoryAssignments();
            object result = null;
            // The dialog must offer Plant and Store; the second row is removed before OK.
            h.Loader.Script.Enqueue((view, p) =>
            {
                Assert.Equal(new[] { "Plant", "Store" }, view.Rows.ConvertAll(r => r.Name));
                view.Rows.RemoveAt(1);
                ((IDialogEvents)p).OnOkCommand();
            });

            // The outcome arrives through the callback, which the test captures so it can compare
            // it after ShowDialog returns.
            new ItemAssign(h.Loader.Services, source).ShowDialog(r => result = r, 7);

            Assert.Equal(new[] { 1, 2 }, source.Assigned);
            Assert.Equal(Dratara.Application.Presenters.Core.AddViewDialogResult.Success, result);
        }
    }
}
