/*
 * Drives the whole desktop program through its own screens and commands. Each test builds a
 * JoinedProgram, clicks a main window command by control name, and queues answers for the modal
 * dialogs it expects with Expect. It then checks both the stored records, through the data
 * services on the fixture's database, and what the screen's grid or details show. Answers are
 * always queued before the call that shows the dialog, because a modal dialog keeps that call from
 * returning until it is closed. The helpers walk the whole control tree with ModalAnswers.All, so
 * nested editors and grids are found wherever they sit.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using EventLogEntry = Dratara.Rcp.Domain.Entities.EventLogEntry;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Dratara.Application;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.DatabaseConnectionView.Core;
using Dratara.Application.Views.StandardView.Common;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Security.Entities;
using Dratara.Rcp.Application.Services.Security;
using Dratara.Rcp.Domain.Enumerations;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Rcp.Domain.Entities;
using Dratara.Rcp.Infrastructure.Data;
using Dratara.Presentation.WindowsForms.DatabaseConnectionView;
using Dratara.Rcp.Presentation.WindowsForms;
using Dratara.Rcp.Presentation.WindowsForms.Views;
using Dratara.Rcp.Domain;
using Dratara.Rcp.Presentation.WindowsForms.Views.Standard;
using Dratara.Rcp.Presentation.WindowsForms.Views.Standard.Options;
using Dratara.Rcp.Presentation.WindowsForms.Views.StartPage;
using Dratara.Tests.Support;
using Xunit;
using ListView = Dratara.Presentation.WindowsForms.StandardView.Core.ListView;

namespace Dratara.Tests.Join
{
    /// <summary>Each job as a user starts it: the joined program behind the licence check, the job's screen opened by its main window command.</summary>
    public class JobTests
    {
        /// <summary>
        /// Finds the first DevExpress editor anywhere under the dialog whose name is "edit" plus
        /// the field. For example, field "Code" targets "editCode". Setting EditValue goes through
        /// the editor's own binding, not the entity. First throws when no editor has that name, so
        /// a renamed editor fails the test instead of being skipped.
        /// </summary>
        private static void Set(Control dialog, string field, object value) =>
            ModalAnswers.All(dialog).OfType<BaseEdit>().First(e => e.Name == "edit" + field).EditValue = value;

        /// <summary>
        /// Takes the first GridControl found in the view's control tree and casts its MainView to
        /// GridView. The cast throws if that grid uses another kind of view.
        /// </summary>
        private static GridView Grid(Control view) => (GridView)ModalAnswers.All(view).OfType<GridControl>().First().MainView;

        /// <summary>
        /// Searches all children, and Single demands exactly one control with that name. The value
        /// goes through ToString, so callers may pass numbers such as a loop counter.
        /// </summary>
        private static void Text(Control dialog, string name, object text) => dialog.Controls.Find(name, true).Single().Text = text.ToString();

        /// <summary>Opens the master-details screen of a main window command and adds one record through its list's add dialog.</summary>
        private static IMasterDetailsView AddThrough(JoinedProgram p, string command, params Action<Control>[] dialogs)
        {
            // The command opens its screen as an MDI child of the main window. Single over all MDI
            // children requires that exactly one master-details screen is open when this runs.
            p.Click(command);
            var screen = p.Main.MdiChildren.SelectMany(ModalAnswers.All).OfType<IMasterDetailsView>().Single();
            // Each filler is wrapped so the dialog is confirmed with AppFixture.Ok right after it
            // is filled. There is one answer per expected dialog, in the order given. The
            // terminals test, for example, passes two: the type choice, then that type's own add
            // dialog.
            p.Expect(dialogs.Select(fill => (Action<Control>)(v => { fill(v); AppFixture.Ok(v); })).ToArray());
            ((IListViewEvents)((IView)screen.ListView).EventsHandler).OnAddCommand();
            // The screen is returned so callers can read its focused row after the add.
            return screen;
        }

        private static object Focused(IMasterDetailsView screen, string field)
        {
            // Reads a cell of the focused row of the screen's list grid. The tests use it to check
            // that the record just added is the one focused.
            var grid = Grid((Control)screen.ListView);
            return grid.GetRowCellValue(grid.FocusedRowHandle, field);
        }

        /// <summary>
        /// Reads the private _creators dictionary of the presenter manager by reflection; its keys
        /// are the view types that have a presenter creator. If the field is renamed, GetField
        /// returns null and GetValue throws.
        /// </summary>
        private static IEnumerable<Type> Registered(IApp app) =>
            ((Dictionary<Type, PresenterCreatorCallback>)typeof(ViewPresenterManager).GetField("_creators", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .GetValue(((Dratara.Application.Services.Core.IServiceProvider)app.ServiceContainer).GetService<IViewPresenterManager>())).Keys;

        [Fact]
        public void ProgramMainShowsTheLicenceScreensOfTheRefusingServerAndEnds()
        {
            // A fresh folder with a random name is used for each run, so the settings file never
            // meets one left by another run. FilePath is set before Save so the test and the
            // started program read the same file.
            var folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            AppSettings.FilePath = Path.Combine(folder, "Settings.xml");
            // Binding to port 0 lets the system pick a free loopback port. The port is read and
            // the listener is stopped so the server process can bind that port itself.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            // Points the licensing address in the settings at the local server's port.
            new AppSettings { LicensingServerAddress = "127.0.0.1:" + port }.Save();
            // Runs the licensing server assembly under mono with the port as its argument.
            // Standard output is redirected so the test can read it.
            using (var server = Process.Start(new ProcessStartInfo("mono", "\"" + typeof(LicensingServer.Program).Assembly.Location + "\" " + port) { UseShellExecute = false, RedirectStandardOutput = true }))
            {
                // Blocks until the server writes its first line, so the program is not started
                // before the server has produced output.
                server.StandardOutput.ReadLine();
                var shown = new List<string>();
                using (var answers = new ModalAnswers(v => { shown.Add(JoinedProgram.Error(v)); AppFixture.Cancel(v); }, v => { shown.Add(v.GetType().Name); AppFixture.Cancel(v); }))
                {
                    // Runs the real program's entry point on this thread. Invoke with null
                    // arguments only works because the entry point takes no parameters.
                    typeof(ViewLoader).Assembly.EntryPoint.Invoke(null, null);
                    // Every queued answer was used, so neither expected dialog was skipped.
                    Assert.Empty(answers.Unanswered);
                }
                // The server is killed only after the program has ended. Its refusal has been seen
                // by then.
                server.Kill();
                Assert.Equal(new[] { "This licensing server grants no licences.", "TrialLicenseOrderView" }, shown);
            }
            // After Main returns, the entry class's static Rcp3App property still holds the
            // application it built. It is read by name through reflection.
            var app = (IApp)typeof(ViewLoader).Assembly.EntryPoint.DeclaringType.GetProperty("Rcp3App").GetValue(null);
            Assert.IsType<ViewLoader>(((Dratara.Application.Services.Core.IServiceProvider)app.ServiceContainer).GetService<IViewLoader>());
            // Compares the presenter registrations of the real startup with those of the
            // JoinedProgram fixture. Both are sorted by full name, so registration order does not
            // matter. This proves the fixture wires the same views as the program.
            using (var p = new JoinedProgram())
                Assert.Equal(Registered(app).OrderBy(t => t.FullName), Registered(p.App).OrderBy(t => t.FullName));
            // The temporary folder is removed recursively. This line is reached only when every
            // assertion above has passed.
            Directory.Delete(folder, true);
        }

        [Fact]
        public void ConnectionCommandAddsACompactFileDataSource()
        {
            using (var p = new JoinedProgram())
            {
                List<string> listed = null;
                // The first answer handles the data source list. It triggers the compact file
                // command, which opens the second dialog, answered by AddCompactFile, as a nested
                // modal. After that returns, the answer reads the list box, which now holds both
                // sources, and cancels the list.
                p.Expect(v =>
                {
                    ((IDataSourceListViewEvents)((DataSourceListView)v).EventsHandler).OnAddMsSqlServerCeCommand();
                    listed = ModalAnswers.All(v).OfType<ListBoxControl>().Single().Items.Cast<object>().Select(d => d.ToString()).ToList();
                    AppFixture.Cancel(v);
                }, v => p.AddCompactFile(v, "Second", "second.sdf"));
                // This click opens the data source list that the first answer handles.
                p.Click("bAddNewConnection");

                // The new source is appended after the existing Test source, both in the saved
                // settings and in the list shown.
                Assert.Equal(new[] { "Test", "Second" }, AppSettings.Load().DataSources.Select(d => d.Name));
                Assert.Equal(new[] { "Test", "Second" }, listed);
                // The compact database file is created in the fixture's folder.
                Assert.True(File.Exists(Path.Combine(p.Folder, "second.sdf")));
            }
        }

        [Fact]
        public void LoginRefusesAWrongPasswordThenTheOperatorIsShownInTheMainWindow()
        {
            string error = null;
            // All three steps run inside the one login dialog, before the constructor returns.
            // First a wrong password, whose error text is captured, then the right one.
            using (var p = new JoinedProgram(v => { JoinedProgram.LogIn(v, "wrong"); error = JoinedProgram.Error(v); JoinedProgram.LogIn(v, "admin"); }))
            {
                Assert.Equal(Dratara.Application.Presenters.StandardView.Common.LoginViewPresenter.WrongLoginText, error);
                // The operator caption is read from the main view's private bar item through
                // reflection.
                Assert.Equal("Operator: admin", ((DevExpress.XtraBars.BarItem)typeof(Dratara.Rcp.Presentation.WindowsForms.Views.MainView).GetField("bOperator", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(p.Main)).Caption);
            }
        }

        [Fact]
        public void MainWindowDocksTheNavigationPanelShowsTheStartPageAndATreeNodeOpensItsScreenAsATab()
        {
            using (var p = new JoinedProgram())
            {
                Assert.NotNull(p.Document<StartPageTileView>());
                var navigation = ModalAnswers.All(p.Main).OfType<SystemNavigationView>().Single();
                var tree = ModalAnswers.All(navigation).OfType<System.Windows.Forms.TreeView>().First();
                // The first root node is expanded so its child nodes exist before one is selected.
                tree.Nodes[0].Expand();
                tree.SelectedNode = tree.Nodes[0].Nodes.Cast<TreeNode>().Single(n => n.Text == "Groups");
                ((IBaseTreeNodeViewEvents)navigation.ConfigurationTreeView.SelectedNode.EventsHandler).OnMouseDoubleClick();
                // Pending window messages are processed so the opened screen is created and docked
                // before it is looked up.
                JoinedProgram.DoEvents();

                // The screen's form has the main window as its MDI parent, so it is shown as a
                // tab.
                Assert.Same(p.Main, p.Document<GroupMasterDetailsView>().FindForm().MdiParent);
            }
        }

        [Fact]
        public void AbsenceTypesCommandOpensTheirListWhereAnAddedTypeIsStoredAndShown()
        {
            using (var p = new JoinedProgram())
            {
                p.Click("btnAbsenceTypes");
                var list = (ListView)p.Document<AbsenceTypeMasterDetailsView>().ListView;
                // Fills the editors named editCode and editName, then confirms the dialog.
                p.Expect(v => { Set(v, "Code", "SL"); Set(v, "Name", "Sick leave"); AppFixture.Ok(v); });
                // The add command is called on the list directly, not through its toolbar.
                list.OnAddCommand();

                // Exactly one absence type is stored, and it carries the entered name.
                Assert.Equal("Sick leave", new DataService<AbsenceType>(p.Database).GetAll().Single().Name);
                // The new record is the first row of the list's grid.
                Assert.Equal("Sick leave", Grid(list).GetRowCellValue(0, "Name"));
            }
        }
    
        [Fact]
        public void EmployeesCommandOpensTheirScreenWhereAnAddedEmployeeIsStoredAndShown()
        {
            using (var p = new JoinedProgram())
            {
                // The add dialog's fields are text boxes found by name, filled with the Text
                // helper.
                var screen = AddThrough(p, "btnEmployees", v => { Text(v, "txtRcpID", "7"); Text(v, "txtFirstName", "Anna"); Text(v, "txtLastName", "Nowak"); });
                // The employee is read back through the employee data service, proving it was
                // stored.
                Assert.Equal("Nowak", p.Services.GetService<EmployeeDataService>().GetAll().Single().LastName);
                Assert.Equal("Nowak", Focused(screen, "LastName"));
            }
        }

        [Fact]
        public void DeletingTheShownEmployeeClearsEveryFieldOfItsDetails()
        {
            using (var p = new JoinedProgram())
            {
                // Phone and city are filled as well as the name, so the test can check that every
                // field is cleared, not just one.
                var screen = AddThrough(p, "btnEmployees", v => { Text(v, "txtRcpID", "7"); Text(v, "txtLastName", "Nowak"); Text(v, "textPhone", "600100200"); Text(v, "txtCity", "Opole"); });
                // Looks the control up again on each call, so it always reads the details view as
                // it is at that moment.
                Func<string, string> shown = name => p.Document<EmployeeDetailsView>().Controls.Find(name, true).Single().Text;
                // Before the delete, the details view shows the added employee.
                Assert.Equal("600100200", shown("textPhone"));
                // Answers the delete confirmation with Yes.
                p.Expect(box => ModalAnswers.Click(box, "Yes"));
                ((IListViewEvents)((IView)screen.ListView).EventsHandler).OnDeleteCommand();
                // No employee remains stored after the delete.
                Assert.Empty(p.Services.GetService<EmployeeDataService>().GetAll());
                // Once the record is deleted, every listed details field reads as empty.
                Assert.Equal(new[] { "", "", "" }, new[] { "txtLastName", "textPhone", "txtCity" }.Select(shown));
            }
        }

        [Fact]
        public void TheEmployeesScreenGoesIdleAfterEachAddAsItsListGrows()
        {
            using (var p = new JoinedProgram())
            {
                // Opens the employees screen once; all six adds go to its list.
                p.Click("btnEmployees");
                var list = (ListView)p.Document<EmployeeMasterDetailsView>().ListView;
                // The test thread is kept so the timer callback, which runs on another thread, can
                // abort it.
                var test = System.Threading.Thread.CurrentThread;
                for (var i = 1; i <= 6; i++)
                {
                    // There is one loop variable for the whole for loop. The answer still sees the
                    // current i, because it runs inside this iteration's add command. So the IDs
                    // run 1 to 6, each with a numbered last name.
                    p.Expect(v => { Text(v, "txtRcpID", i); Text(v, "txtFirstName", "Anna"); Text(v, "txtLastName", "Nowak" + i); AppFixture.Ok(v); });
                    // A screen that never goes idle keeps DoEvents from returning: a watchdog aborts it so the test fails instead of hanging.
                    using (new System.Threading.Timer(_ => test.Abort(), null, 30000, System.Threading.Timeout.Infinite))
                    {
                        try
                        {
                            list.OnAddCommand();
                            // DoEvents returns only once the screen has handled its pending
                            // messages. This is the step the watchdog guards.
                            JoinedProgram.DoEvents();
                        }
                        catch (System.Threading.ThreadAbortException)
                        {
                            // Without ResetAbort the abort would be raised again at the end of the
                            // catch block. With it, the test reports a failed assertion instead.
                            System.Threading.Thread.ResetAbort();
                            Assert.Fail("The Employees screen did not go idle after adding employee " + i + ".");
                        }
                    }
                }
                // All six added employees are rows of the grid.
                Assert.Equal(6, Grid(list).RowCount);
            }
        }

        [Fact]
        public void FindFactorShowsTheCardsOwnerFocusedOnTheEmployeesScreen()
        {
            using (var p = new JoinedProgram())
            {
                var employees = p.Services.GetService<EmployeeDataService>();
                // A second employee is stored first, so the lookup must find the card's owner
                // rather than just the first employee.
                employees.Add(new Employee { RcpID = "1", LastName = "Nowak" });
                var owner = new Employee { RcpID = "2", LastName = "Kowalski" };
                employees.Add(owner);
                // The owner's ID is set by the earlier Add, so the card points at the stored
                // owner.
                new DataService<EmployeeCard>(p.Database).Add(new EmployeeCard { EmployeeID = owner.ID, Number = "1234567" });
                string title = null;
                // Captures the find dialog's window title, enters the card number and confirms.
                p.Expect(v => { title = v.FindForm().Text; ((EmployeeCardFindView)v).FillValue("1234567"); AppFixture.Ok(v); });
                p.Click("btnFindFactor");
                // The employee screen opens with the card's owner shown in its details.
                Assert.Equal("Kowalski", p.Document<EmployeeDetailsView>().Controls.Find("txtLastName", true).Single().Text);
                Assert.Equal("Find employee by card", title);
            }
        }

        [Fact]
        public void ACardEditMeetingAnotherUsersChangeShowsTheCardConflictView()
        {
            using (var p = new JoinedProgram())
            {
                var owner = new Employee { RcpID = "1", LastName = "Nowak" };
                p.Services.GetService<EmployeeDataService>().Add(owner);
                var cards = new DataService<EmployeeCard>(p.Database);
                var card = new EmployeeCard { EmployeeID = owner.ID, Number = "111" };
                // The card is stored with its first number before the screen loads it.
                cards.Add(card);
                // The screen loads the card as it stands now.
                p.Click("btnEmployees");
                // Changing and storing the card after the screen has loaded it makes the screen's
                // copy stale, as another user's change would.
                card.Number = "222";
                cards.Update(card);
                object[] rows = null;
                // The first answer edits the stale card. Confirming it meets the stored change,
                // which opens the conflict view. The second answer captures the conflict view's
                // rows.
                p.Expect(v => { ((EmployeeCardEditView)v).Number = "333"; AppFixture.Ok(v); },
                    v => { rows = ((System.Collections.IList)((EmployeeCardOptimisticConcurrencyView)v).DataSource).Cast<object>().ToArray(); AppFixture.Ok(v); });
                p.Document<EmployeeCardListView>().OnEditCommand();
                // The rows come in this order: the value the screen loaded, this edit, and the
                // value now stored.
                Assert.Equal(new[] { "111", "333", "222" }, rows.Cast<EmployeeCard>().Select(c => c.Number));
            }
        }

        [Fact]
        public void GroupsCommandOpensTheirScreenWhereAnAddedGroupIsStoredAndShown()
        {
            using (var p = new JoinedProgram())
            {
                // The group dialog's name editor is found by the "edit" prefix rule of Set.
                var screen = AddThrough(p, "btnGroups", v => Set(v, "Name", "Office"));
                Assert.Equal("Office", p.Services.GetService<GroupDataService>().GetAll().Single().Name);
                Assert.Equal("Office", Focused(screen, "Name"));
            }
        }

        [Fact]
        public void CalendarsCommandOpensTheirScreenWhereAnAddedCalendarIsStoredAndShown()
        {
            using (var p = new JoinedProgram())
            {
                // The year is set on the spin editor named spinYear, the name on a text box.
                var screen = AddThrough(p, "btnCalendars", v => { Text(v, "txtName", "Office"); ModalAnswers.All(v).OfType<SpinEdit>().Single(e => e.Name == "spinYear").Value = 2024; });
                // Name and year are compared together as one tuple, so both must be stored as
                // entered.
                Assert.Equal(("Office", 2024), new DataService<Calendar>(p.Database).GetAll().Select(c => (c.Name, c.Year)).Single());
                Assert.Equal("Office", Focused(screen, "Name"));
            }
        }

        [Fact]
        public void CalendarDayTypesCommandOpensTheirScreenWhereAnAddedTypeIsStoredAndShown()
        {
            using (var p = new JoinedProgram())
            {
                // The day type dialog's fields are text boxes filled by name.
                var screen = AddThrough(p, "btnCalendarDayTypes", v => { Text(v, "txtCode", "F"); Text(v, "txtName", "Full day"); });
                Assert.Equal("Full day", new DataService<CalendarDayType>(p.Database).GetAll().Single().Name);
                // The focused row shows the new code.
                Assert.Equal("F", Focused(screen, "Code"));
            }
        }

        [Fact]
        public void ANewDatabaseListsTheTwoOvertimeTypesAndADayTypeOvertimeIsSavedWithOne()
        {
            using (var p = new JoinedProgram())
            {
                // A day type is added first, so its screen has a focused record to hold the
                // overtime entry.
                var screen = AddThrough(p, "btnCalendarDayTypes", v => { Text(v, "txtCode", "F"); Text(v, "txtName", "Full day"); });
                p.Click("btnOvertimeTypes");
                var overtimeTypes = Grid(p.Document<OvertimeTypeListView>());
                // A new database holds exactly these two overtime types, in this order.
                Assert.Equal(new[] { "Overtime 50%", "Overtime 100%" }, Enumerable.Range(0, overtimeTypes.RowCount).Select(i => overtimeTypes.GetRowCellValue(i, "Name")));

                // The times are built on DateTime.MinValue, so only the times of day differ: 16:00
                // to 18:00. The lookup is chosen by its shown text.
                p.Expect(v => { ModalAnswers.All(v).OfType<TimeEdit>().First(e => e.Name == "timeEditFrom").EditValue = DateTime.MinValue.AddHours(16); ModalAnswers.All(v).OfType<TimeEdit>().First(e => e.Name == "timeEditTo").EditValue = DateTime.MinValue.AddHours(18); Text(v, "lueAttendanceTypes", "100 - Overtime 100%"); AppFixture.Ok(v); });
                ((IListViewEvents)((IView)screen.GetChildView(typeof(Dratara.Rcp.Application.Views.StandardView.ICalendarDayTypeOvertimeListView))).EventsHandler).OnAddCommand();

                // Exactly one overtime entry is stored. AttendanceTypeID is nullable, and Value
                // throws if no type was saved with it.
                var overtime = new DataService<CalendarDayTypeOvertime>(p.Database).GetAll().Single();
                // The stored entry points at the overtime type whose code is 100, the one picked
                // by text.
                Assert.Equal("100", new DataService<OvertimeType>(p.Database).Get(overtime.AttendanceTypeID.Value).Code);
            }
        }

        [Fact]
        public void EventsCommandOpensTheEventLogWhereAnAddedEventIsStoredAndShown()
        {
            using (var p = new JoinedProgram())
            {
                var employee = new Employee { RcpID = "7", LastName = "Nowak" };
                // The employee and event type are stored first so the add dialog can refer to
                // their IDs.
                p.Services.GetService<EmployeeDataService>().Add(employee);
                var entry = new EventType { Code = "IN", Name = "Entry" };
                new DataService<EventType>(p.Database).Add(entry);
                var at = new DateTime(2026, 3, 2, 8, 0, 0);
                // The add view is filled through its typed properties instead of its controls.
                var screen = AddThrough(p, "btnEvents", v => { var add = (EventLogEntryAddView)v; add.LoggedOn = at; add.EmployeeID = employee.ID; add.EventTypeID = entry.ID; });
                // The stored entry keeps the exact moment entered.
                Assert.Equal(at, p.Services.GetService<EventLogEntryDataService>().GetAll().Single().LoggedOn);
                // The focused row of the event list shows that same moment.
                Assert.Equal(at, Focused(screen, "LoggedOn"));
            }
        }

        [Fact]
        public void DeletingAnEventOnTheEventsScreenMarksItDeletedAndUndeleteClearsTheMark()
        {
            using (var p = new JoinedProgram())
            {
                var employee = new Employee { RcpID = "7", LastName = "Nowak" };
                p.Services.GetService<EmployeeDataService>().Add(employee);
                var entry = new EventType { Code = "IN", Name = "Entry" };
                new DataService<EventType>(p.Database).Add(entry);
                var terminal = new Terminal { Name = "Gate" };
                new DataService<Terminal>(p.Database).Add(terminal);
                var events = p.Services.GetService<EventLogEntryDataService>();
                // This entry is stored directly with a terminal, while the one added through the
                // screen at 16:00 has none.
                var read = new EventLogEntry { EmployeeID = employee.ID, EventTypeID = entry.ID, TerminalID = terminal.ID, LoggedOn = new DateTime(2026, 3, 2, 8, 0, 0) };
                events.Add(read);
                // Adds the 16:00 entry through the screen; the 08:00 entry was stored with a
                // terminal.
                var list = (EventLogEntryListView)AddThrough(p, "btnEvents", v => { var add = (EventLogEntryAddView)v; add.LoggedOn = new DateTime(2026, 3, 2, 16, 0, 0); add.EmployeeID = employee.ID; add.EventTypeID = entry.ID; }).ListView;
                // Clicks a toolbar item by its caption, searching every ToolStrip under the list.
                Action<string> click = text => ModalAnswers.All(list).OfType<ToolStrip>().SelectMany(t => t.Items.Cast<ToolStripItem>()).First(i => i.Text == text).PerformClick();
                foreach (var hour in new[] { 16, 8 })
                {
                    // Focuses the row whose time has the given hour. Single requires exactly one
                    // such row, so both entries must still be listed when each one is focused.
                    Grid(list).FocusedRowHandle = Enumerable.Range(0, Grid(list).RowCount).Single(i => ((EventLogEntry)Grid(list).GetRow(i)).LoggedOn.Hour == hour);
                    // Each delete asks for confirmation, answered Yes.
                    p.Expect(box => ModalAnswers.Click(box, "Yes"));
                    click("Delete");
                }

                // The terminal entry is only marked deleted; it is still stored.
                Assert.True(events.Get(read.ID).IsDeleted);
                // After both deletes, only the terminal entry remains in the list's source.
                Assert.Equal(new[] { read.ID }, list.EventLogListSource.Select(e => e.ID));
                // Undelete clears the mark on the stored terminal entry.
                click("Undelete");
                Assert.False(events.Get(read.ID).IsDeleted);
            }
        }

        [Fact]
        public void TerminalsCommandOpensTheirScreenWhereATerminalOfAChosenTypeIsAdded()
        {
            using (var p = new JoinedProgram())
            {
                // The first dialog picks the terminal type. The radio index is the enum's numeric
                // value, which holds only while the radio items follow the enum's order. The
                // second dialog is that type's own add view, filled from a Terminal object.
                var screen = AddThrough(p, "btnTerminals",
                    v => ModalAnswers.All(v).OfType<RadioGroup>().Single().SelectedIndex = (int)TerminalType.RCPPoint,
                    v => ((Dratara.Rcp.Application.Views.StandardView.IRCPPointTerminalAddView)v).FillControls(new Terminal { Name = "Gate", TerminalTAID = 1, CommunicationIPAddress = "127.0.0.1", CommunicationIPPortNumber = 5000 }));
                // The terminal type is stored as a byte.
                Assert.Equal(("Gate", (byte)TerminalType.RCPPoint), new DataService<Terminal>(p.Database).GetAll().Select(t => (t.Name, t.TerminalType)).Single());
                // The new terminal is the focused row of the list.
                Assert.Equal("Gate", Focused(screen, "Name"));
            }
        }

        [Fact]
        public void OperatorsCommandOpensTheirScreenWhereAnAddedOperatorCanLogIn()
        {
            using (var p = new JoinedProgram())
            {
                // Password and confirmation are given the same value, so the add dialog accepts
                // them.
                var screen = AddThrough(p, "btnOperators", v => { var add = (IOperatorAddView)v; add.OperatorLogin = "jan"; add.OperatorName = "Jan Nowak"; add.Password = add.ConfirmPassword = "first"; });
                // The stored operator is found by its login.
                var jan = new SecurityDataService(p.Database).Operators.GetAll().Single(o => o.Login == "jan");
                // The stored hash must verify against the entered password.
                Assert.True(PasswordHasher.Verify("first", jan.PasswordHash));
                // The focused row shows the new login.
                Assert.Equal("jan", Focused(screen, "Login"));
            }
        }

        [Fact]
        public void ReportDefinitionsCommandOpensTheirScreenWhereAnAddedDefinitionIsStoredAndShown()
        {
            using (var p = new JoinedProgram())
            {
                // The report definition dialog has only a name to fill.
                var screen = AddThrough(p, "btnReportDefinition", v => Text(v, "txtName", "March"));
                // Exactly one report definition is stored, with the entered name.
                Assert.Equal("March", new DataService<ReportDefinition>(p.Database).GetAll().Single().Name);
                Assert.Equal("March", Focused(screen, "Name"));
            }
        }

        [Fact]
        public void ReportOnTheReportDefinitionsAndLeaveEntitlementsListsShowsThePrintPreviewOfTheirRows()
        {
            using (var p = new JoinedProgram())
            {
                var screen = AddThrough(p, "btnReportDefinition", v => Text(v, "txtName", "March"));
                string preview = null;
                // The print preview is answered by reading its single text box and closing its
                // form.
                p.Expect(v => { preview = ModalAnswers.All(v).OfType<TextBox>().Single().Text; ((Form)v).Close(); });
                // Clicks the report button on the toolbar of the screen's list.
                ModalAnswers.All((Control)screen.ListView).OfType<Dratara.Presentation.WindowsForms.StandardView.Core.ListControlToolbar>().Single().btnReport.PerformClick();
                // The preview holds the added definition's name.
                Assert.Contains("March", preview);

                var nowak = new Employee { RcpID = "1", LastName = "Nowak" };
                p.Services.GetService<EmployeeDataService>().Add(nowak);
                var leave = new AbsenceType { Code = "UW", Name = "Annual leave" };
                new DataService<AbsenceType>(p.Database).Add(leave);
                // The entitlement is given the current year.
                new DataService<EmployeeLeave>(p.Database).Add(new EmployeeLeave { EmployeeID = nowak.ID, AbsenceTypeID = leave.ID, Year = DateTime.Today.Year, DayCount = 26 });
                p.Click("btnEmployees");
                // Finds the tab control whose first page is Details and switches it to the leave
                // entitlements page.
                var tabs = ModalAnswers.All(p.Document<EmployeeMasterDetailsView>()).OfType<TabControl>().Single(t => t.TabPages[0].Text == "Details");
                tabs.SelectedTab = tabs.TabPages.Cast<TabPage>().Single(t => t.Text == "Leave entitlements");
                // Messages are processed so the tab's list is loaded before its toolbar is used.
                JoinedProgram.DoEvents();
                p.Expect(v => { preview = ModalAnswers.All(v).OfType<TextBox>().Single().Text; ((Form)v).Close(); });
                // The leave list's report button opens its print preview, captured by the answer
                // queued above.
                ModalAnswers.All(p.Document<EmployeeLeaveListView>()).OfType<Dratara.Presentation.WindowsForms.StandardView.Core.ListControlToolbar>().Single().btnReport.PerformClick();
                Assert.Contains("Annual leave", preview);
            }
        }
    
        [Fact]
        public void IndividualReportCommandOpensTheReportThatShowsADayOfWork()
        {
            using (var p = new JoinedProgram())
            {
                var day = new DateTime(2024, 3, 5);
                // A working day type with a fixed work time is set up, so the report has a working
                // day to measure events against.
                var type = new CalendarDayType { Name = "Office", Type = CalendarDayTypes.WorkingDay, WorkTime = new WorkTime { Type = (byte)Dratara.Rcp.Application.Services.CalculationEngine.Common.WorkTimeType.Fixed, From = new TimeValue(480), To = new TimeValue(960) }, DayDefBegin = new TimeValue(300), DayDefEnd = new TimeValue(1140) };
                new DataService<CalendarDayType>(p.Database).Add(type);
                var calendar = new Calendar { Name = "Office", Year = 2024 };
                new DataService<Calendar>(p.Database).Add(calendar);
                // The calendar marks the report's date with that day type; the employee below is
                // on this calendar.
                new DataService<CalendarDay>(p.Database).Add(new CalendarDay { CalendarID = calendar.ID, CalendarDayTypeID = type.ID, Date = day });
                var entry = new EventType { Code = "IN", Name = "Entry" };
                new DataService<EventType>(p.Database).Add(entry);
                var nowak = new Employee { RcpID = "1", LastName = "Nowak", FirstName = "Anna", CalendarID = calendar.ID };
                p.Services.GetService<EmployeeDataService>().Add(nowak);
                // Events at 480 and 960 minutes past midnight fall at 08:00 and 16:00.
                foreach (var minutes in new[] { 480, 960 })
                    p.Services.GetService<EventLogEntryDataService>().Add(new EventLogEntry { EmployeeID = nowak.ID, EventTypeID = entry.ID, LoggedOn = day.AddMinutes(minutes) });
                // This command opens the individual report screen.
                p.Click("barButtonItemIndividualReports");
                var report = p.Document<ReportCenterIndividualReportView>();

                // Sets the report range to that single day for the one employee.
                report.SetDefaultValues(false, day, day, 0, new[] { nowak.ID });
                report.OnGenerateResultCommand();

                // The result grid is a private field read through reflection. Its rows are
                // dictionaries keyed by column name.
                var row = ((IEnumerable<object>)((GridControl)typeof(ReportCenterIndividualReportView).GetField("gridControlReportDetails", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(report)).DataSource).Cast<IDictionary<string, object>>().Single();
                // Worked through: 16:00 minus 08:00 gives eight hours of work time, shown against
                // the last name followed by the first name.
                Assert.Equal(("Nowak Anna", (object)TimeSpan.FromHours(8)), ((string)row["Employee"], row["WorkTime"]));
            }
        }

        [Fact]
        public void AttendanceMonitorCommandOpensTheMonitorThatShowsWhoIsIn()
        {
            using (var p = new JoinedProgram())
            {
                var entry = new EventType { Code = "IN", Name = "Entry" };
                new DataService<EventType>(p.Database).Add(entry);
                var nowak = new Employee { RcpID = "1", LastName = "Nowak" };
                p.Services.GetService<EmployeeDataService>().Add(nowak);
                // The entry event is an hour in the past, so it already counts when the monitor
                // runs.
                p.Services.GetService<EventLogEntryDataService>().Add(new EventLogEntry { EmployeeID = nowak.ID, EventTypeID = entry.ID, LoggedOn = DateTime.Now.AddMinutes(-60) });
                p.Click("barAttendanceMonitor");
                var monitor = p.Document<AttendanceMonitorView>();

                // Generating the results counts who is in.
                monitor.OnGenerateResults();

                // The present count is read as text.
                Assert.Equal("1", monitor.EmployeePresentCount);
            }
        }

        [Fact]
        public void OptionsCommandOpensTheOptionsWhereEditedApplicationSettingsAreSaved()
        {
            using (var p = new JoinedProgram())
            {
                p.Click("barButtonItemOptions");
                var options = p.Document<OptionsMasterDetailsView>();
                // Every check editor in the edit dialog is ticked, then the dialog is confirmed.
                p.Expect(v => { foreach (var check in ModalAnswers.All(v).OfType<CheckEdit>()) check.Checked = true; AppFixture.Ok(v); });
                ((IDetailsViewEvents)((Dratara.Rcp.Application.Views.StandardView.Options.OptionsMasterDetails.IOptionsMasterDetailsView)options).CurrentTabDetailsView.EventsHandler).OnEditCommand();

                // The ticked setting is read back from the settings stored in the database.
                Assert.True(new SettingsDataSource<ApplicationSettings>(p.Database).Read().WinterSummerTime);
            }
        }

        [Fact]
        public void DeletingAnEventTypeInUseShowsTheScreenOfWhatUsesIt()
        {
            using (var p = new JoinedProgram())
            {
                var entry = new EventType { Code = "IN", Name = "Entry" };
                new DataService<EventType>(p.Database).Add(entry);
                // The overtime type uses the event type as its start event, which makes the event
                // type in use.
                new DataService<OvertimeType>(p.Database).Add(new OvertimeType { Code = "N", Name = "Night", StartEventTypeID = entry.ID });
                p.Click("btnEventTypes");
                // The event types screen is the only master-details screen open.
                var screen = p.Main.MdiChildren.SelectMany(ModalAnswers.All).OfType<IMasterDetailsView>().Single();
                object users = null;
                // The first answer confirms the delete. The second answer is the screen of what
                // uses the event type: its list is captured, then it is cancelled.
                p.Expect(box => ModalAnswers.Click(box, "Yes"), v => { users = ModalAnswers.All(v).OfType<ListBoxControl>().Single().DataSource; AppFixture.Cancel(v); });
                ((IListViewEvents)((IView)screen.ListView).EventsHandler).OnDeleteCommand();

                // The list names the using type and how many records of it there are.
                Assert.Equal(new[] { "OvertimeType (1)" }, users);
                // The event type stays stored because its delete was refused.
                Assert.NotNull(new DataService<EventType>(p.Database).Get(entry.ID));
            }
        }

        [Fact]
        public void TrialLicenceCommandRefusesAnOrderWithoutAName()
        {
            using (var p = new JoinedProgram())
            {
                string error = null;
                // Confirms the empty order form, captures its error message, then cancels the
                // form.
                p.Expect(v => { AppFixture.Ok(v); error = JoinedProgram.Error(v); AppFixture.Cancel(v); });
                p.Click("btnOrderTrialVersion");

                // An empty order is refused with this message.
                Assert.Equal("Enter your name, your company and a valid e-mail address.", error);
            }
        }
    
        [Fact]
        public void AboutCommandShowsTheProductAndItsVersion()
        {
            using (var p = new JoinedProgram())
            {
                string about = null;
                // The about box's single label holds the text; the box is closed with its OK
                // button.
                p.Expect(v => { about = ModalAnswers.All(v).OfType<LabelControl>().Single().Text; ModalAnswers.Click(v, "OK"); });
                p.Click("bAbout");

                // Only the start is compared, because the version number follows it.
                Assert.StartsWith("Dratara RCP\nVersion: ", about);
            }
        }

        [Fact]
        public void AcceptanceTestsCommandOpensTheirScreenListingTheTestsNotRun()
        {
            using (var p = new JoinedProgram())
            {
                // This command opens the acceptance tests screen.
                p.Click("bToolsAcceptanceTestManager");

                var tests = ModalAnswers.All(p.Document<Dratara.Rcp.Presentation.WindowsForms.Views.Standard.AcceptanceTests.AcceptanceTestsView>()).OfType<System.Windows.Forms.ListView>().Single().Items.Cast<ListViewItem>();
                // Each item's text is joined with its second column, the status. All three tests
                // are listed as not run.
                Assert.Equal(new[] { "Database schema: Not run", "Licensing server: Not run", "E-mail account: Not run" }, tests.Select(i => i.Text + ": " + i.SubItems[1].Text));
            }
        }
    }
}
