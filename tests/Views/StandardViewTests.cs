/*
 * Tests drive the standard list view and the add dialog through small test subclasses, then check
 * what they display and which callbacks they raise. A recording handler appends one name per list
 * or dialog callback. The list view is bound to a BindingList of rows. The dialog has a single
 * text box. Each test acts through the view's own methods or button clicks and then compares the
 * recorded call sequence or the shown error text.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using ListView = Dratara.Presentation.WindowsForms.StandardView.Core.ListView;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Xunit;

namespace Dratara.Tests.Views
{
    public class StandardViewTests
    {
        public class Row
        {
            public int ID { get; set; }
            public string Name { get; set; }
        }

        /// <summary>
        /// Records each callback by name, in order. The activation and close callbacks record
        /// nothing, and OnClosing always returns true.
        /// </summary>
        private class Events : IListViewEvents, IDialogEvents
        {
            public readonly List<string> Calls = new List<string>();
            public void OnSelectedRowChanged() => Calls.Add("SelectedRowChanged");
            public void OnAddCommand() => Calls.Add("Add");
            public void OnEditCommand() => Calls.Add("Edit");
            public void OnDeleteCommand() => Calls.Add("Delete");
            public void OnReportCommand() => Calls.Add("Report");
            public void OnRefreshCommand() => Calls.Add("Refresh");
            public void OnOkCommand() => Calls.Add("Ok");
            public void OnCancelCommand() => Calls.Add("Cancel");
            public void OnLoading() => Calls.Add("Loading");
            public void OnLoaded() => Calls.Add("Loaded");
            public void OnActivated() { }
            public void OnDeactive() { }
            public bool OnClosing() => true;
            public void OnClosed() { }
        }

        private class RowListView : ListView
        {
            public readonly BindingList<Row> Rows = new BindingList<Row>();
            protected override void InitGridColumns() => AddColumnToGrid(GridControlHelper.CreateColumn("Name", 1));
            /// <summary>
            /// Falls back to -7000 when no Row is focused, so an empty selection never matches the
            /// test IDs 1 or 2.
            /// </summary>
            public override object GetSelectedRowId() => (FocusedRow as Row)?.ID ?? -7000;
            public override void UpdateSelectedRow(object data) { }
            /// <summary>
            /// Adding to the bound BindingList puts the row in the grid, and MoveLast then focuses
            /// it; this is why the first test reads 2 as the selected ID.
            /// </summary>
            public override void AddRowAndSelectIt(object data) { Rows.Add((Row)data); MoveLast(); }
            public override void RemoveSelectedRow() { Rows.Remove((Row)FocusedRow); OnSelectedRowChanged(); }
            public override void ShowSelectedRowInfoDeletedByAnotherUser() { }
            /// <summary>
            /// Goes through the toolbar button so the command reaches the handler the same way a
            /// user click would.
            /// </summary>
            public void ClickAdd() => ListControlToolbar.btnAdd.PerformClick();
        }

        private class NameAddView : AddView
        {
            /// <summary>
            /// Tag "Name" is the same key as the error added in the second test.
            /// </summary>
            public readonly TextBox Name = new TextBox { Tag = "Name" };
            public override void ShowValidatingErrors(ValidationResult validationResult) => ShowErrors(validationResult, Name);
            public string Error => lblError.Visible ? lblError.Text : null;
            public string NameError => errorProvider.GetError(Name);
            public void ClickOk() => btnOK.PerformClick();
        }

        [Fact]
        public void ListKeepsTheFocusedRowAndRaisesSelectionAndCommands()
        {
            var events = new Events();
            using (var form = new Form())
            {
                // The handler is set in the initializer, before the view joins the form and is
                // shown, so Loading and Loaded are captured as the first two calls.
                var view = new RowListView { EventsHandler = events, Dock = DockStyle.Fill };
                form.Controls.Add(view);
                form.Show();
                view.Rows.Add(new Row { ID = 1, Name = "A" });
                view.DataSource = view.Rows;
                view.AddRowAndSelectIt(new Row { ID = 2, Name = "B" });
                Assert.Equal(2, view.GetSelectedRowId());
                // Only the first two entries are fixed, because the selection change may be
                // recorded more than once while binding and moving to the last row.
                Assert.Equal(new[] { "Loading", "Loaded" }, events.Calls.GetRange(0, 2));
                Assert.Contains("SelectedRowChanged", events.Calls);
                view.ClickAdd();
                Assert.Equal("Add", events.Calls[events.Calls.Count - 1]);
            }
        }

        [Fact]
        public void DialogShowsValidationErrorsAndRaisesOk()
        {
            var events = new Events();
            var view = new NameAddView { EventsHandler = events };
            var result = new ValidationResult();
            result.AddError("Name", "Name is required.");
            view.ShowValidatingErrors(result);
            Assert.Equal("Name is required.", view.NameError);
            Assert.Equal("Name is required.", view.Error);
            // An empty result clears the earlier message, hiding the label, so Error reads null.
            view.ShowValidatingErrors(new ValidationResult());
            Assert.Null(view.Error);
            view.ClickOk();
            // Ok is the only entry, which shows that displaying or clearing errors raises no
            // callback.
            Assert.Equal(new[] { "Ok" }, events.Calls);
        }
    }
}
