/*
 * Exercises the event log screens through their presenters and real WinForms views. Static helpers
 * register the event-log presenters and views on a fixture. They also add employees and event
 * types, open a master/details screen and return its list, and focus a grid row. The tests fire
 * list and master commands on the views' EventsHandler objects and queue answers that fill the
 * dialogs those commands open. They then check the database through EventLogEntryDataService and
 * the list through EventLogListSource. The other event test classes reuse AddEmployee and
 * AddEventType.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Rcp.Application.Presenters.StandardView;
using Dratara.Rcp.Application.Views.StandardView;
using Dratara.Rcp.Domain.Entities;
using Dratara.Rcp.Infrastructure.Data;
using Dratara.Rcp.Presentation.WindowsForms.Views;
using Dratara.Tests.Support;
using Xunit;

namespace Dratara.Tests.Events
{
    public class EventLogTests
    {
        /// <summary>
        /// Registers every presenter creator and view mapping the event-log screens and their
        /// dialogs need; each test here calls it before Open or any command.
        /// </summary>
        public static void Register(AppFixture f)
        {
            var p = f.Presenters;
            p.AddPresenterCreator<IEventLogEntryMasterDetailsViewPresenter>(EventLogEntryMasterDetailsViewPresenter.PresenterCreatorCallback);
            p.AddPresenterCreator<IEventLogEntryListViewPresenter>(EventLogEntryListViewPresenter.PresenterCreatorCallback);
            p.AddPresenterCreator<IEventLogEntryDetailsViewPresenter>(EventLogEntryDetailsViewPresenter.PresenterCreatorCallback);
            p.AddPresenterCreator<IEventLogEntryEditViewPresenter>(EventLogEntryEditViewPresenter.PresenterCreatorCallback);
            p.AddPresenterCreator<IEventLogEntryAddViewPresenter>(EventLogEntryAddViewPresenter.PresenterCreatorCallback);
            p.AddPresenterCreator<IEventLogEntryAddSerialViewPresenter>(EventLogEntryAddSerialViewPresenter.PresenterCreatorCallback);
            p.AddPresenterCreator<IEventLogEntryOptimisticConcurrencyViewPresenter>(EventLogEntryOptimisticConcurrencyViewPresenter.PresenterCreatorCallback);
            p.AddPresenterCreator<IEventLogEntryMonitorMasterDetailsViewPresenter>(EventLogEntryMonitorMasterDetailsViewPresenter.PresenterCreatorCallback);
            p.AddPresenterCreator<IEventLogEntryMonitorListViewPresenter>(EventLogEntryMonitorListViewPresenter.PresenterCreatorCallback);
            p.AddPresenterCreator<IEventLogEntryMonitorDetailsViewPresenter>(EventLogEntryMonitorDetailsViewPresenter.PresenterCreatorCallback);
            f.Loader.Map<IEventLogEntryMasterDetailsView>(() => new EventLogEntryMasterDetailsView())
                .Map<IEventLogEntryMonitorMasterDetailsView>(() => new EventLogEntryMonitorMasterDetailsView())
                .Map<IEventLogEntryAddView>(() => new EventLogEntryAddView())
                .Map<IEventLogEntryAddSerialView>(() => new EventLogEntryAddSerialView())
                .Map<IEventLogEntryEditView>(() => new EventLogEntryEditView())
                .Map<IEventLogEntryOptimisticConcurrencyView>(() => new EventLogEntryOptimisticConcurrencyView());
        }

        /// <summary>
        /// Saves an employee whose first name is always "Anna", and returns it so callers can read
        /// the ID set when it was added.
        /// </summary>
        public static Employee AddEmployee(AppFixture f, string rcpId, string lastName)
        {
            var employee = new Employee { RcpID = rcpId, LastName = lastName, FirstName = "Anna" };
            new DataService<Employee>(f.Database).Add(employee);
            return employee;
        }

        /// <summary>
        /// Saves an event type with the given code and name and returns it for its ID.
        /// </summary>
        public static EventType AddEventType(AppFixture f, string code, string name)
        {
            var type = new EventType { Code = code, Name = name };
            new DataService<EventType>(f.Database).Add(type);
            return type;
        }

        /// <summary>
        /// Works for both the ordinary and the monitor master screen: the master view's ListView is
        /// cast to EventLogEntryListView in either case.
        /// </summary>
        public static EventLogEntryListView Open<TPresenter>(AppFixture f) where TPresenter : IMasterDetailsViewPresenter
        {
            var master = f.Presenters.CreatePresenterInstance<TPresenter>();
            master.ShowView();
            return (EventLogEntryListView)((IMasterDetailsView)master.View).ListView;
        }

        /// <summary>
        /// Edit and delete act on the focused grid row, so tests call this first; row 0 is the
        /// first row of the single grid found anywhere under the list.
        /// </summary>
        private static void Focus(Control list, int row)
        {
            var grid = Descendants(list).OfType<GridControl>().Single();
            ((GridView)grid.MainView).FocusedRowHandle = row;
        }

        /// <summary>
        /// Walks depth first, yielding each child before its own descendants, so controls nested at
        /// any depth are found.
        /// </summary>
        private static System.Collections.Generic.IEnumerable<Control> Descendants(Control control) =>
            control.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Descendants(c)));

        /// <summary>
        /// Because &amp;&amp; binds tighter than ||, a label matches if it is named lblError, or if
        /// it is both visible and red; the first match in walk order wins.
        /// </summary>
        private static string ErrorOf(Control view) => Descendants(view).OfType<DevExpress.XtraEditors.LabelControl>().First(l => l.Name == "lblError" || l.Visible && l.ForeColor == System.Drawing.Color.Red).Text;

        [Fact]
        public void AnEventAddedByHandIsEditedAndDeleted()
        {
            using (var f = new AppFixture())
            {
                Register(f);
                var employee = AddEmployee(f, "7", "Smith");
                var entry = AddEventType(f, "IN", "Entry");
                var list = Open<IEventLogEntryMasterDetailsViewPresenter>(f);
                var events = (IListViewEvents)list.EventsHandler;
                string error = null;
                // The first OK sets only the time and must be refused with a message about the
                // employee. The second OK, after the employee and event type are set, saves the
                // entry.
                f.Loader.Answers.Enqueue(v =>
                {
                    var add = (EventLogEntryAddView)v;
                    add.LoggedOn = new DateTime(2026, 3, 2, 8, 0, 0);
                    AppFixture.Ok(v);
                    error = ErrorOf(v);
                    add.EmployeeID = employee.ID;
                    add.EventTypeID = entry.ID;
                    AppFixture.Ok(v);
                });
                events.OnAddCommand();

                // Contains rather than Equal, so the message may carry other text besides the
                // employee prompt.
                Assert.Contains("Choose an employee.", error);
                var stored = new EventLogEntryDataService(f.Database).GetAll().Single();
                // The stored entry is flagged IsAdded, and the list row shows the employee's last
                // name rather than only the ID.
                Assert.True(stored.IsAdded);
                Assert.Equal("Smith", list.EventLogListSource.Single().EmployeeLastName);

                Focus(list, 0);
                f.Loader.Answers.Enqueue(v => { ((EventLogEntryEditView)v).LoggedOn = new DateTime(2026, 3, 2, 7, 45, 0); AppFixture.Ok(v); });
                events.OnEditCommand();
                // The new time of 7:45 is checked both in the database and in the list, so the
                // list is known to refresh after the edit.
                Assert.Equal(new DateTime(2026, 3, 2, 7, 45, 0), new EventLogEntryDataService(f.Database).Get(stored.ID).LoggedOn);
                Assert.Equal(new DateTime(2026, 3, 2, 7, 45, 0), list.EventLogListSource.Single().LoggedOn);

                Focus(list, 0);
                // The confirmation answer is queued before OnDeleteCommand so that the delete goes
                // ahead.
                MessageBoxes.AnswerYes();
                events.OnDeleteCommand();
                // The row stays in the database flagged IsDeleted, yet the list no longer shows
                // it.
                Assert.True(new EventLogEntryDataService(f.Database).GetAll().Single().IsDeleted);
                Assert.Empty(list.EventLogListSource);
            }
        }

        [Fact]
        public void ASerialAddsAnEntryAndAnExitEachDayForEachEmployeeAndRefusesAnExitBeforeItsEntry()
        {
            using (var f = new AppFixture())
            {
                Register(f);
                var smith = AddEmployee(f, "1", "Smith");
                var jones = AddEmployee(f, "2", "Jones");
                var entry = AddEventType(f, "IN", "Entry");
                var exit = AddEventType(f, "OUT", "Exit");
                var list = Open<IEventLogEntryMasterDetailsViewPresenter>(f);
                // The master view is two parents above the list control, and its handler carries
                // the serial-add command.
                var master = (EventLogEntryMasterDetailsView)((Control)list).Parent.Parent;
                string error = null;
                // The first OK has the entry at 16:00 and the exit at 8:00, so the exit comes
                // first and must be refused. The times are then swapped and saved.
                f.Loader.Answers.Enqueue(v =>
                {
                    var serial = (EventLogEntryAddSerialView)v;
                    serial.EmployeeIDs = new[] { smith.ID, jones.ID };
                    serial.DateFrom = new DateTime(2026, 3, 2);
                    serial.DateTo = new DateTime(2026, 3, 3);
                    serial.EntryEventTypeID = entry.ID;
                    serial.ExitEventTypeID = exit.ID;
                    serial.EntryTime = TimeSpan.FromHours(16);
                    serial.ExitTime = TimeSpan.FromHours(8);
                    AppFixture.Ok(v);
                    error = ErrorOf(v);
                    serial.EntryTime = TimeSpan.FromHours(8);
                    serial.ExitTime = TimeSpan.FromHours(16);
                    AppFixture.Ok(v);
                });
                ((IEventLogEntryMasterDetailsViewEvents)master.EventsHandler).OnAddSerialCommand();

                Assert.Equal("The exit must be later than the entry.", error);
                var stored = new EventLogEntryDataService(f.Database).GetAll();
                // Two employees times two days, with an entry and an exit each, gives 8 entries;
                // the day range includes both its ends.
                Assert.Equal(8, stored.Count);
                // Jones gets his 16:00 exit on each of the two days.
                Assert.Equal(2, stored.Count(e => e.EmployeeID == jones.ID && e.EventTypeID == exit.ID && e.LoggedOn.Hour == 16));
                Assert.Equal(8, list.EventLogListSource.Count);
            }
        }

        [Fact]
        public void AnEditMeetingAnotherUsersChangeShowsBothAndKeepsMine()
        {
            using (var f = new AppFixture())
            {
                Register(f);
                var employee = AddEmployee(f, "7", "Smith");
                var log = new EventLogEntryDataService(f.Database);
                var stored = new EventLogEntry { EmployeeID = employee.ID, EventTypeID = AddEventType(f, "IN", "Entry").ID, LoggedOn = new DateTime(2026, 3, 2, 8, 0, 0) };
                log.Add(stored);
                var list = Open<IEventLogEntryMasterDetailsViewPresenter>(f);
                // A separate copy is loaded and saved at 9:00 after the list was filled, standing
                // in for another user; the list row still shows 8:00.
                var theirs = log.Get(stored.ID);
                theirs.LoggedOn = new DateTime(2026, 3, 2, 9, 0, 0);
                log.Update(theirs);

                Focus(list, 0);
                object[] rows = null;
                // Two answers are queued in order: the first fills the edit dialog with 7:30, and
                // the second reads and confirms the conflict dialog that saving against the
                // changed row opens.
                f.Loader.Answers.Enqueue(v => { ((EventLogEntryEditView)v).LoggedOn = new DateTime(2026, 3, 2, 7, 30, 0); AppFixture.Ok(v); });
                f.Loader.Answers.Enqueue(v =>
                {
                    rows = ((System.Collections.IList)((EventLogEntryOptimisticConcurrencyView)v).DataSource).Cast<object>().ToArray();
                    AppFixture.Ok(v);
                });
                ((IListViewEvents)list.EventsHandler).OnEditCommand();

                // The conflict grid lists the value the list held (8), this edit (7:30) and the
                // other user's save (9), in that order.
                Assert.Equal(new[] { 8, 7, 9 }, rows.Cast<EventLogEntry>().Select(e => e.LoggedOn.Hour));
                // Confirming the conflict dialog keeps this edit's 7:30 in the database.
                Assert.Equal(new DateTime(2026, 3, 2, 7, 30, 0), log.Get(stored.ID).LoggedOn);
            }
        }

        [Fact]
        public void TheMonitorShowsANewEvent()
        {
            using (var f = new AppFixture())
            {
                Register(f);
                var employee = AddEmployee(f, "3", "Brown");
                var entry = AddEventType(f, "IN", "Entry");
                var list = Open<IEventLogEntryMonitorMasterDetailsViewPresenter>(f);
                // The monitor starts empty because the database holds no events yet.
                Assert.Empty(list.EventLogListSource);

                // The event goes straight into the database, so only the monitor's own refresh can
                // bring it onto the screen.
                new EventLogEntryDataService(f.Database).Add(new EventLogEntry { EmployeeID = employee.ID, EventTypeID = entry.ID, LoggedOn = DateTime.Now });
                // The loop pumps messages until a row appears or 15 seconds pass; if time runs
                // out, the Single below fails.
                var deadline = DateTime.Now.AddSeconds(15);
                while (list.EventLogListSource.Count == 0 && DateTime.Now < deadline)
                    System.Windows.Forms.Application.DoEvents();

                Assert.Equal("Brown", list.EventLogListSource.Single().EmployeeLastName);
            }
        }
    }
}
