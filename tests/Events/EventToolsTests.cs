/*
 * Covers the event tools. The completeness checker finds incomplete days. The export and import
 * dialogs carry events between two databases through a file. Importing into the database the file
 * came from adds nothing. Recovery from a terminal reports that no device is attached. The helpers
 * add events directly through the data service and read lblError from a view's direct children.
 * The file tests use a uniquely named temporary file that is deleted in a finally block.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Dratara.Application.Presenters.StandardView.Common;
using Dratara.Application.Views.StandardView.Common;
using Dratara.Rcp.Application.Presenters.StandardView;
using Dratara.Rcp.Application.Presenters.StandardView.Common;
using Dratara.Rcp.Application.Presenters.StandardView.CompleteCheckerOfEventLog.Presenter;
using Dratara.Rcp.Application.Views.StandardView;
using Dratara.Rcp.Application.Views.StandardView.CompleteCheckerOfEventLog;
using Dratara.Rcp.Application.Views.StandardView.Core;
using Dratara.Rcp.Domain.Entities;
using Dratara.Rcp.Infrastructure.Data;
using Dratara.Rcp.Presentation.WindowsForms.Common.Views;
using Dratara.Rcp.Presentation.WindowsForms.Views;
using Dratara.Rcp.Presentation.WindowsForms.Views.Standard.CompleteCheckerOfEventLog;
using Dratara.Rcp.Presentation.WindowsForms.Views.Standard.Import;
using Dratara.Tests.Support;
using Xunit;

namespace Dratara.Tests.Events
{
    public class EventToolsTests
    {
        private static void AddEvent(AppFixture f, Employee employee, EventType type, DateTime loggedOn) =>
            new EventLogEntryDataService(f.Database).Add(new EventLogEntry { EmployeeID = employee.ID, EventTypeID = type.ID, LoggedOn = loggedOn });

        /// <summary>
        /// Looks only at the view's direct children and requires exactly one lblError, unlike the
        /// recursive helper in EventLogTests.
        /// </summary>
        private static string ErrorOf(Control view) => view.Controls.OfType<DevExpress.XtraEditors.LabelControl>().Single(l => l.Name == "lblError").Text;

        [Fact]
        public void TheCompleteDataCheckFindsADayWithAMissingExit()
        {
            using (var f = new AppFixture())
            {
                f.Presenters.AddPresenterCreator<ICompleteCheckerOfEventLogPresenter>(CompleteCheckerOfEventLogPresenter.PresenterCreatorCallback);
                f.Loader.Map<ICompleteCheckerOfEventLogView>(() => new CompleteCheckerOfEventLogView());
                var smith = EventLogTests.AddEmployee(f, "1", "Smith");
                var entry = EventLogTests.AddEventType(f, "IN", "Entry");
                // All three events use the IN type: two on the first day and one on the second.
                // Only the second day is expected to be reported.
                AddEvent(f, smith, entry, new DateTime(2026, 3, 2, 8, 0, 0));
                AddEvent(f, smith, entry, new DateTime(2026, 3, 2, 16, 0, 0));
                AddEvent(f, smith, entry, new DateTime(2026, 3, 3, 8, 0, 0));
                var presenter = f.Presenters.CreatePresenterInstance<ICompleteCheckerOfEventLogPresenter>();
                presenter.ShowView();
                var view = (CompleteCheckerOfEventLogView)presenter.View;
                var events = (ICompleteCheckerOfEventLogViewEvents)view.EventsHandler;

                // A first day after the last day is refused with a message before any check runs.
                view.DateFrom = new DateTime(2026, 3, 3);
                view.DateTo = new DateTime(2026, 3, 2);
                events.OnCheckCommand();
                Assert.Equal("Enter a first day that is not after the last day.", ErrorOf(view));

                view.DateFrom = new DateTime(2026, 3, 2);
                view.DateTo = new DateTime(2026, 3, 3);
                events.OnCheckCommand();
                // The results grid sits one level below the view's own controls.
                var grid = view.Controls.OfType<Control>().SelectMany(c => c.Controls.OfType<DevExpress.XtraGrid.GridControl>()).Single();
                var found = ((System.Collections.Generic.IList<CompleteCheckerOfEventLogResult>)grid.DataSource).Single();
                Assert.Equal(new DateTime(2026, 3, 3), found.Date);
                Assert.Equal("Missing exit", found.Discrepancy);
                // The employee column holds the last name, then the first name, then the RcpID in
                // parentheses.
                Assert.Equal("Smith Anna (1)", found.Employee);
            }
        }

        [Fact]
        public void EventsExportedToAFileAreImportedIntoAnEmptyDatabase()
        {
            // A GUID in the "N" format gives a name without hyphens that no other run will share.
            var file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".txt");
            try
            {
                using (var f = new AppFixture())
                {
                    f.Presenters.AddPresenterCreator<IDataExportViewPresenter>(DataExportViewPresenter.PresenterCreatorCallback);
                    f.Loader.Map<IDataExportView>(() => new DataExportView());
                    var smith = EventLogTests.AddEmployee(f, "1", "Smith");
                    var entry = EventLogTests.AddEventType(f, "IN", "Entry");
                    AddEvent(f, smith, entry, new DateTime(2026, 3, 2, 8, 0, 0));
                    AddEvent(f, smith, entry, new DateTime(2026, 3, 2, 16, 0, 0));
                    object written = null;
                    string error = null;
                    // The first OK has no file name and must be refused. Once FileName is set, the
                    // export runs, and ShowDialog's callback receives the count written.
                    f.Loader.Answers.Enqueue(v =>
                    {
                        AppFixture.Ok(v);
                        error = ErrorOf(v);
                        ((DataExportView)v).FileName = file;
                        AppFixture.Ok(v);
                    });
                    f.Presenters.CreatePresenterInstance<IDataExportViewPresenter>().ShowDialog(r => written = r);
                    Assert.Equal("Choose the file to export the events to.", error);
                    Assert.Equal(2, written);
                }
                // A second fixture gives a database in which this test has added no employee,
                // event type or event.
                using (var f = new AppFixture())
                {
                    // RcpDataImportViewPresenter serves the generic import presenter interface,
                    // with DataImportExView as its dialog.
                    f.Presenters.AddPresenterCreator<IDataImportViewPresenter>(RcpDataImportViewPresenter.PresenterCreatorCallback);
                    f.Loader.Map<IDataImportView>(() => new DataImportExView());
                    object imported = null;
                    f.Loader.Answers.Enqueue(v => { ((DataImportExView)v).FileName = file; AppFixture.Ok(v); });
                    f.Presenters.CreatePresenterInstance<IDataImportViewPresenter>().ShowDialog(r => imported = r);

                    Assert.Equal(2, imported);
                    var events = new EventLogEntryDataService(f.Database).GetAll().OrderBy(e => e.LoggedOn).ToList();
                    Assert.Equal(new[] { 8, 16 }, events.Select(e => e.LoggedOn.Hour));
                    // Each imported entry shows Smith and IN, names this test never added to the
                    // second database.
                    Assert.All(events, e => Assert.Equal("Smith", e.EmployeeLastName));
                    Assert.All(events, e => Assert.Equal("IN", e.EventTypeCode));
                }
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void ImportingAFileTwiceAddsNoEventTwice()
        {
            var file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".txt");
            try
            {
                using (var f = new AppFixture())
                {
                    var smith = EventLogTests.AddEmployee(f, "1", "Smith");
                    AddEvent(f, smith, EventLogTests.AddEventType(f, "IN", "Entry"), new DateTime(2026, 3, 2, 8, 0, 0));
                    // Exporting from and importing back into the same database returns 0, and the
                    // log still holds its single entry.
                    EventLogEntryFile.Export(f.Database, file);
                    Assert.Equal(0, EventLogEntryFile.Import(f.Database, file));
                    Assert.Single(new EventLogEntryDataService(f.Database).GetAll());
                }
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void RecoveryOfEventsFromTheTerminalListSaysNoTerminalDeviceIsAttached()
        {
            // TerminalScreenTests.Start prepares a fixture for the terminal screen, on which the
            // recovery command is fired.
            using (var f = Terminals.TerminalScreenTests.Start())
            {
                f.Presenters.AddPresenterCreator<IRecoveryEventsViewPresenter>(RecoveryEventsViewPresenter.PresenterCreatorCallback);
                f.Loader.Map<IRecoveryEventsView>(() => new RecoveryEventsView());
                var terminal = new Terminal { Name = "Gate" };
                new DataService<Terminal>(f.Database).Add(terminal);
                var list = Terminals.TerminalScreenTests.Open(f).ListView;
                string opened = null, answered = null;
                int? chosen = null;
                // The answer reads the dialog's message as it opens and the terminal it
                // preselected. It then presses OK and reads the failure message that replaces the
                // first one.
                f.Loader.Answers.Enqueue(v =>
                {
                    opened = ErrorOf(v);
                    chosen = ((RecoveryEventsView)v).TerminalID;
                    AppFixture.Ok(v);
                    answered = ErrorOf(v);
                });
                ((ITerminalListViewEvents)list.EventsHandler).OnRecoveryEventsCommand();

                // The dialog preselects the only terminal in the list.
                Assert.Equal(terminal.ID, chosen);
                Assert.StartsWith("No terminal device is attached", opened);
                Assert.Equal("The events could not be recovered: No terminal device is attached to this computer.", answered);
                // The failed recovery adds no events to the log.
                Assert.Empty(new EventLogEntryDataService(f.Database).GetAll());
            }
        }
    }
}
