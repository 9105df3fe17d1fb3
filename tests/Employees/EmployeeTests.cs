/*
 * Integration tests drive the employee screens end to end: each test builds an AppFixture (or a
 * JoinedProgram), registers presenters and view factories through Register, seeds the database
 * through data services, and then invokes view commands as a user would. Dialogs are answered by
 * callbacks queued on f.Loader.Answers before the command that opens them; each callback receives
 * the dialog's view, fills its controls, presses OK through AppFixture.Ok, and may capture the
 * visible error text between attempts. Modal message boxes are answered by a WinForms timer that
 * polls for the box, because the command blocks until the box closes. Results are checked both in
 * the stored rows and in what the views show.
 */
using System.Linq;
using System.Windows.Forms;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Common;
using Dratara.Application.Views.StandardView.Common;
using Dratara.Rcp.Application.Presenters.StandardView;
using Dratara.Rcp.Application.Views.StandardView;
using Dratara.Rcp.Domain.Entities;
using Dratara.Rcp.Infrastructure.Data;
using Dratara.Rcp.Presentation.WindowsForms.Views;
using Dratara.Rcp.Presentation.WindowsForms.Views.Standard;
using Dratara.Tests.Support;
using Xunit;

namespace Dratara.Tests.Employees
{
    /// <summary>
    /// Every test creates and disposes its own fixture, so database rows and open documents are not
    /// shared between tests.
    /// </summary>
    public class EmployeeTests
    {
        /// <summary>
        /// Must run before any presenter or view is requested. Presenters are created only through
        /// the creator callbacks registered here, and each dialog view through the factory mapped
        /// to its interface.
        /// </summary>
        private static void Register(AppFixture f)
        {
            // One creator per presenter interface; a presenter whose interface is missing here
            // cannot be created by CreatePresenterInstance in these tests.
            f.Presenters.AddPresenterCreator<IEmployeeListViewPresenter>(new PresenterCreatorCallback(EmployeeListViewPresenter.PresenterCreatorCallback));
            f.Presenters.AddPresenterCreator<IEmployeeAddViewPresenter>(new PresenterCreatorCallback(EmployeeAddViewPresenter.PresenterCreatorCallback));
            f.Presenters.AddPresenterCreator<IEmployeeEditViewPresenter>(new PresenterCreatorCallback(EmployeeEditViewPresenter.PresenterCreatorCallback));
            f.Presenters.AddPresenterCreator<IEmployeeOptimisticConcurrencyViewPresenter>(new PresenterCreatorCallback(EmployeeOptimisticConcurrencyViewPresenter.PresenterCreatorCallback));
            f.Presenters.AddPresenterCreator<IEmployeeCardListViewPresenter>(new PresenterCreatorCallback(EmployeeCardListViewPresenter.PresenterCreatorCallback));
            f.Presenters.AddPresenterCreator<IEmployeeCardAddViewPresenter>(new PresenterCreatorCallback(EmployeeCardAddViewPresenter.PresenterCreatorCallback));
            f.Presenters.AddPresenterCreator<IEmployeeCardEditViewPresenter>(new PresenterCreatorCallback(EmployeeCardEditViewPresenter.PresenterCreatorCallback));
            f.Presenters.AddPresenterCreator<IEmployeeCardFindViewPresenter>(new PresenterCreatorCallback(EmployeeCardFindViewPresenter.PresenterCreatorCallback));
            f.Presenters.AddPresenterCreator<IEmployeeAssignCalendarViewPresenter>(new PresenterCreatorCallback(EmployeeAssignCalendarViewPresenter.PresenterCreatorCallback));
            f.Presenters.AddPresenterCreator<ICredentialAuthenticationFactorCardNumberReadViewPresenter>(new PresenterCreatorCallback(CredentialAuthenticationFactorCardNumberReadViewPresenter.PresenterCreatorCallback));
            f.Presenters.AddPresenterCreator<IEmployeeLeaveListViewPresenter>(new PresenterCreatorCallback(EmployeeLeaveListViewPresenter.PresenterCreatorCallback));
            f.Presenters.AddPresenterCreator<IEmployeeLeaveAddViewPresenter>(new PresenterCreatorCallback(EmployeeLeaveAddViewPresenter.PresenterCreatorCallback));
            f.Presenters.AddPresenterCreator<IEmployeeLeaveEditViewPresenter>(new PresenterCreatorCallback(EmployeeLeaveEditViewPresenter.PresenterCreatorCallback));
            f.Presenters.AddPresenterCreator<IEmployeeLeaveAddSerialAbcencesViewPresenter>(new PresenterCreatorCallback(EmployeeLeaveAddSerialAbcencesViewPresenter.PresenterCreatorCallback));
            f.Presenters.AddPresenterCreator<IEmployeeAbsenceDayEditViewPresenter>(new PresenterCreatorCallback(EmployeeAbsenceDayEditViewPresenter.PresenterCreatorCallback));
            f.Presenters.AddPresenterCreator<IReviseWorkHistoryDayViewPresenter>(new PresenterCreatorCallback(ReviseWorkHistoryDayViewPresenter.PresenterCreatorCallback));
            f.Presenters.AddPresenterCreator<IEmployeeSelectorViewPresenter>(new PresenterCreatorCallback(EmployeeSelectorViewPresenter.PresenterCreatorCallback));
            f.Presenters.AddPresenterCreator<IEmployeeMasterDetailsViewPresenter>(new PresenterCreatorCallback(EmployeeMasterDetailsViewPresenter.PresenterCreatorCallback));
            f.Presenters.AddPresenterCreator<IEmployeeDetailsViewPresenter>(new PresenterCreatorCallback(EmployeeDetailsViewPresenter.PresenterCreatorCallback));
            f.Presenters.AddPresenterCreator<IEmployeeAbsenceDayDetailsViewPresenter>(new PresenterCreatorCallback(EmployeeAbsenceDayDetailsViewPresenter.PresenterCreatorCallback));
            f.Presenters.AddPresenterCreator<IEmployeeCalendarDayDetailsViewPresenter>(new PresenterCreatorCallback(EmployeeCalendarDayDetailsViewPresenter.PresenterCreatorCallback));
            f.Presenters.AddPresenterCreator<IEmployeeCalendarDayEditViewPresenter>(new PresenterCreatorCallback(EmployeeCalendarDayEditViewPresenter.PresenterCreatorCallback));
            f.Presenters.AddPresenterCreator<IEmployeeAlphaNumericAuthenticationFactorAddViewPresenter>(new PresenterCreatorCallback(EmployeeAlphaNumericAuthenticationFactorAddViewPresenter.PresenterCreatorCallback));
            f.Presenters.AddPresenterCreator<IEmployeeAlphaNumericAuthenticationFactorEditViewPresenter>(new PresenterCreatorCallback(EmployeeAlphaNumericAuthenticationFactorEditViewPresenter.PresenterCreatorCallback));
            // Map returns the loader, which lets several mappings be chained in one statement. The
            // lambdas build a fresh view each time a dialog is opened, so a reused dialog never
            // keeps state from a previous call.
            f.Loader.Map<IEmployeeMasterDetailsView>(() => new EmployeeMasterDetailsView())
                .Map<IEmployeeCalendarDayEditView>(() => new CalendarDayEditView())
                .Map<IEmployeeAlphaNumericAuthenticationFactorAddView>(() => new Dratara.Rcp.Presentation.WindowsForms.Views.Standard.Employee.AlphaNumericAuthenticationFactor.AlphaNumericAuthenticationFactorAddView())
                .Map<IEmployeeAlphaNumericAuthenticationFactorEditView>(() => new Dratara.Rcp.Presentation.WindowsForms.Views.Standard.Employee.AlphaNumericAuthenticationFactor.AlphaNumericAuthenticationFactorEditView());
            f.Loader.Map<IEmployeeSelectorView>(() => new EmployeeSelectorView());
            f.Loader.Map<IReviseWorkHistoryDayView>(() => new ReviseWorkHistoryDayView());
            f.Loader.Map<IEmployeeLeaveAddView>(() => new EmployeeLeaveAddView())
                .Map<IEmployeeLeaveEditView>(() => new EmployeeLeaveEditView())
                .Map<IEmployeeLeaveAddSerialAbcencesView>(() => new Dratara.Rcp.Presentation.WindowsForms.Views.Standard.Employee.Leave.AddSerialLimitOfEmployeeAbcencesView())
                .Map<IEmployeeAbsenceDayEditView>(() => new EmployeeAbsenceDayEditView());
            f.Loader.Map<IEmployeeAddView>(() => new EmployeeAddView())
                .Map<IEmployeeEditView>(() => new EmployeeEditView())
                .Map<IEmployeeCardAddView>(() => new EmployeeCardAddView())
                .Map<IEmployeeCardFindView>(() => new EmployeeCardFindView())
                .Map<IEmployeeAssignCalendarView>(() => new EmployeeAssignCalendarView())
                .Map<ICredentialAuthenticationFactorCardNumberReadView>(() => new RcpCredentialAuthenticationFactorCardNumberReadView());
        }

        /// <summary>
        /// Controls.Find with true searches the whole subtree. First throws when no control has the
        /// name, and the cast throws when the control is of another type, so a renamed control
        /// fails the test at once.
        /// </summary>
        private static T Find<T>(Control view, string name) where T : Control => (T)view.Controls.Find(name, true).First();

        /// <summary>
        /// Fills the three identifying text boxes of an employee add or edit view; an empty string
        /// is passed through unchanged, which is how the empty-last-name case is produced.
        /// </summary>
        private static void Fill(Control view, string rcpId, string firstName, string lastName)
        {
            Find<Control>(view, "txtRcpID").Text = rcpId;
            Find<Control>(view, "txtFirstName").Text = firstName;
            Find<Control>(view, "txtLastName").Text = lastName;
        }

        /// <summary>
        /// The string indexer of Controls looks only at direct children and returns null when the
        /// name is absent, so lblError must sit directly on the view. A hidden label yields null,
        /// which lets a test tell an error that was never shown from an empty message.
        /// </summary>
        private static string Error(Control view) => view.Controls["lblError"].Visible ? view.Controls["lblError"].Text : null;

        /// <summary>
        /// The view is hosted in a new form that is added to the loader's Documents list, the same
        /// list OpenEmployees reads back. The form is shown before being returned, so the hosted
        /// view is already visible when the caller gives it to a presenter.
        /// </summary>
        private static Form Show(AppFixture f, Control view)
        {
            view.Dock = DockStyle.Fill;
            var form = new Form();
            form.Controls.Add(view);
            f.Loader.Documents.Add(form);
            form.Show();
            return form;
        }

        /// <summary>
        /// The cast to the concrete presenter gives access to UpdateViewFromDatasource. The order
        /// matters: the view is assigned to the presenter and its form is shown first, and only
        /// then is the presenter asked to load rows into it.
        /// </summary>
        private static EmployeeListViewPresenter ShowList(AppFixture f, out EmployeeListView view)
        {
            var list = (EmployeeListViewPresenter)f.Presenters.CreatePresenterInstance<IEmployeeListViewPresenter>();
            view = new EmployeeListView { Dock = DockStyle.Fill };
            list.View = view;
            var form = new Form();
            form.Controls.Add(view);
            f.Loader.Documents.Add(form);
            form.Show();
            list.UpdateViewFromDatasource();
            return list;
        }

        /// <summary>Answers the next message box with the button captioned so.</summary>
        private static void AnswerMessageBox(string button)
        {
            // A System.Windows.Forms.Timer ticks on the UI thread, and it keeps ticking while a
            // modal box runs its own message loop. That is why this must be called before the
            // command that opens the box: the command does not return until the box is closed.
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                // The box is taken to be the last open form that is modal; if none is open yet,
                // the tick does nothing and polling goes on every 200 ms.
                var box = System.Windows.Forms.Application.OpenForms.Cast<Form>().LastOrDefault(fm => fm.Modal);
                // Button captions are compared with ampersands removed, so a caption such as &Yes
                // matches "Yes". Buttons are searched in the box's whole control tree through All.
                var found = box == null ? null : All(box).OfType<Button>().FirstOrDefault(b => b.Text.Replace("&", "") == button);
                // When no matching button exists, the timer is left running and is not disposed,
                // so an unanswered box keeps the test waiting.
                if (found == null)
                    return;
                // The timer is stopped before the click, so one call answers exactly one box.
                timer.Stop();
                found.PerformClick();
            };
            timer.Start();
        }

        /// <summary>
        /// Takes the first GridControl in depth-first order and casts its MainView to GridView; a
        /// screen whose first grid uses another view type fails the cast.
        /// </summary>
        private static DevExpress.XtraGrid.Views.Grid.GridView Grid(Control view) => (DevExpress.XtraGrid.Views.Grid.GridView)All(view).OfType<DevExpress.XtraGrid.GridControl>().First().MainView;

        /// <summary>
        /// Pre-order, depth-first walk of every descendant, each control listed before its
        /// children; it is lazy, so it sees the tree as it is when enumerated.
        /// </summary>
        private static System.Collections.Generic.IEnumerable<Control> All(Control c) => c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(All(x)));

        [Fact]
        public void AddRefusesAnEmptyLastNameAndADuplicateNumberThenEditsFindsByCardAssignsACalendarAndDeletes()
        {
            // Disposing the fixture at the end of the using block ends the test's database and
            // windows even when an assertion fails.
            using (var f = new AppFixture())
            {
                Register(f);
                // The only calendar in the database; the assign-calendar step at the end is
                // accepted unchanged and still expects this calendar's ID.
                var calendar = new Calendar { Name = "Standard", Year = 2024 };
                new DataService<Calendar>(f.Database).Add(calendar);
                var list = ShowList(f, out var listView);
                string error = null;

                // First add: the empty last name is refused, the error text is captured, and the
                // same dialog is then completed with a last name and accepted again.
                f.Loader.Answers.Enqueue(v =>
                {
                    Fill(v, "7", "Anna", "");
                    AppFixture.Ok(v);
                    error = Error(v);
                    Find<Control>(v, "txtLastName").Text = "Nowak";
                    AppFixture.Ok(v);
                });
                // The command opens the add dialog, which the queued callback drives; by the time
                // it returns the callback has run, so error is set.
                listView.OnAddCommand();
                Assert.Equal("Enter the last name.", error);

                // Second add reuses number 7, which is already taken by the first employee. After
                // the refusal only the number is changed to 8, with the names kept.
                f.Loader.Answers.Enqueue(v =>
                {
                    Fill(v, "7", "Jan", "Kowalski");
                    AppFixture.Ok(v);
                    error = Error(v);
                    Find<Control>(v, "txtRcpID").Text = "8";
                    AppFixture.Ok(v);
                });
                listView.OnAddCommand();
                Assert.Equal("Another employee has this RCP number.", error);

                // GetAll returns the two employees in the order they were added, and the list
                // keeps focus on the row saved last.
                var employees = f.Services.GetService<EmployeeDataService>();
                Assert.Equal(new[] { "Nowak", "Kowalski" }, employees.GetAll().Select(e => e.LastName));
                Assert.Equal("Kowalski", ((Employee)listView.FocusedRow).LastName);

                // Editing acts on the focused row, the second employee. Inside the edit dialog a
                // card is added through its embedded card list, so the card dialog's answer is
                // queued from within this callback, before OnAddCommand opens it.
                f.Loader.Answers.Enqueue(v =>
                {
                    Find<Control>(v, "txtFirstName").Text = "Janusz";
                    f.Loader.Answers.Enqueue(AddCard("1234567"));
                    ((EmployeeCardListView)((EmployeeEditView)v).EmployeeCardListView).OnAddCommand();
                    AppFixture.Ok(v);
                });
                listView.OnEditCommand();
                // The row is looked up by its number, so the assertion reads the stored row rather
                // than the instance held by the list.
                var kowalski = employees.GetWhere(nameof(Employee.RcpID), "8").Single();
                Assert.Equal("Janusz", kowalski.FirstName);
                Assert.Equal("Janusz", ((Employee)listView.FocusedRow).FirstName);

                var find = f.Presenters.CreatePresenterInstance<IEmployeeCardFindViewPresenter>();
                // The card search first gets a number nobody holds, and the error shown for it is
                // captured. It then gets the number of the card added during the edit, which
                // should resolve to the edited employee.
                f.Loader.Answers.Enqueue(v =>
                {
                    ((EmployeeCardFindView)v).FillValue("999");
                    AppFixture.Ok(v);
                    error = Error(v);
                    ((EmployeeCardFindView)v).FillValue("1234567");
                    AppFixture.Ok(v);
                });
                // ShowDialog takes a result callback; here it is empty because the outcome is read
                // from find.Employee afterwards.
                find.ShowDialog(r => { });
                Assert.Equal("No employee has a card with this number.", error);
                Assert.Equal(kowalski.ID, find.Employee.ID);

                var assign = f.Presenters.CreatePresenterInstance<IEmployeeAssignCalendarViewPresenter>();
                // AppFixture.Ok is itself used as the answer, so the assign dialog is accepted
                // exactly as it opens, and the stored CalendarID must equal the single seeded
                // calendar.
                f.Loader.Answers.Enqueue(AppFixture.Ok);
                assign.ShowDialog(r => { }, kowalski.ID);
                Assert.Equal(calendar.ID, employees.Get(kowalski.ID).CalendarID);

                // The list's GridView is read from the non-public field gridView of the base
                // ListView type by reflection, so that focus can be set to a given row handle.
                var grid = (DevExpress.XtraGrid.Views.Grid.GridView)typeof(Dratara.Presentation.WindowsForms.StandardView.Core.ListView)
                    .GetField("gridView", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(listView);
                // Row handle 0 is the first employee. The confirmation answer is queued before the
                // delete command because that command waits on a modal box.
                grid.FocusedRowHandle = 0;
                AnswerMessageBox("Yes");
                listView.OnDeleteCommand();
                // Only the second employee remains, and focus moves onto it as the row left in the
                // list.
                Assert.Equal(new[] { "Kowalski" }, employees.GetAll().Select(e => e.LastName));
                Assert.Equal("Kowalski", ((Employee)listView.FocusedRow).LastName);
            }
        }

        /// <summary>
        /// Builds an answer for the card-add dialog: it sets the card number and accepts. It is
        /// used as a nested answer queued from inside another dialog's callback.
        /// </summary>
        private static System.Action<Control> AddCard(string number) => v =>
        {
            ((EmployeeCardAddView)v).Number = number;
            AppFixture.Ok(v);
        };
    
        [Fact]
        public void AddsALeaveASerialAbsenceLimitAndASerialAbsence()
        {
            // Two employees are seeded so that the serial commands below can be checked to act on
            // every employee and not only the one shown.
            using (var f = new AppFixture())
            {
                Register(f);
                var db = f.Database;
                var holiday = new AbsenceType { Code = "UW", Name = "Holiday", Color = 1 };
                new DataService<AbsenceType>(db).Add(holiday);
                var employees = f.Services.GetService<EmployeeDataService>();
                var anna = new Employee { RcpID = "1", LastName = "Nowak" };
                employees.Add(anna);
                employees.Add(new Employee { RcpID = "2", LastName = "Kowalski" });
                // The leave list is shown for the first employee only. ShowLeaves gets the hosted
                // view and the employee ID, and the presenter is cast to its concrete type to
                // reach that method.
                var leaves = (EmployeeLeaveListViewPresenter)f.Presenters.CreatePresenterInstance<IEmployeeLeaveListViewPresenter>();
                var leaveView = new EmployeeLeaveListView();
                Show(f, leaveView);
                leaves.ShowLeaves(leaveView, anna.ID);
                string error = null;

                // The day count is set but no absence type is chosen, so the first OK is refused.
                // Choosing the type and accepting again saves the leave.
                f.Loader.Answers.Enqueue(v =>
                {
                    var add = (EmployeeLeaveAddView)v;
                    add.DayCount = 26;
                    AppFixture.Ok(v);
                    error = Error(v);
                    add.AbsenceTypeID = holiday.ID;
                    AppFixture.Ok(v);
                });
                leaveView.OnAddCommand();
                Assert.Equal("Select the absence type.", error);
                var leave = new DataService<EmployeeLeave>(db).GetAll().Single();
                // The leave is stored for the current calendar year, which the dialog supplies by
                // default since the test never sets a year.
                Assert.Equal(new[] { anna.ID, 26, System.DateTime.Today.Year }, new[] { leave.EmployeeID, leave.DayCount, leave.Year });
                Assert.Equal("UW", leaveView.SelectedLeave().LeaveTypeCode);

                ShowList(f, out var listView);
                // The limit dialog is driven through its controls by name: the absence type
                // look-up takes the type's code as its value, and the spin editor takes the number
                // of days.
                f.Loader.Answers.Enqueue(v =>
                {
                    Find<DevExpress.XtraEditors.LookUpEdit>(v, "lookUpEditAbsenceTypes").EditValue = "UW";
                    Find<DevExpress.XtraEditors.SpinEdit>(v, "spinCountOfDays").EditValue = 20;
                    AppFixture.Ok(v);
                });
                listView.ShowModalAddSerialAbsenceLimitView();
                // Exactly two leaves exist afterwards, one per employee, both with 20 days. The
                // first employee's earlier leave of the same type and year therefore now holds 20
                // instead of 26, rather than a second row having been added.
                Assert.Equal(new[] { 20, 20 }, new DataService<EmployeeLeave>(db).GetAll().OrderBy(l => l.EmployeeID).Select(l => l.DayCount));

                // The serial absence covers days 1 to 3 of one month, inclusive of both ends.
                f.Loader.Answers.Enqueue(v =>
                {
                    var edit = (EmployeeAbsenceDayEditView)v;
                    edit.AbsenceTypeID = holiday.ID;
                    edit.DateFrom = new System.DateTime(2024, 7, 1);
                    edit.DateTo = new System.DateTime(2024, 7, 3);
                    AppFixture.Ok(v);
                });
                listView.ShowModalAddSerialAbsenceView();
                var days = new DataService<EmployeeAbsenceDay>(db).GetWhere(nameof(EmployeeAbsenceDay.EmployeeID), anna.ID);
                Assert.Equal(new[] { 1, 2, 3 }, days.Select(d => d.Date.Day).OrderBy(d => d));
                // Six rows in total is three days for each of the two employees, which shows the
                // serial absence is written for every employee.
                Assert.Equal(6, new DataService<EmployeeAbsenceDay>(db).GetAll().Count);
            }
        }
    
        [Fact]
        public void RevisesWhereAWorkHistoryDayBeginsAndRefusesADayOutsideTheCalendar()
        {
            using (var f = new AppFixture())
            {
                Register(f);
                var db = f.Database;
                // TimeValue(360) is shown by the revise dialog as 06:00, as asserted below; 270 is
                // later written on the same scale.
                var type = new CalendarDayType { Code = "D", Name = "Day", WorkTime = new Dratara.Rcp.Domain.WorkTime { Type = 1 }, DayDefBegin = new TimeValue(360) };
                new DataService<CalendarDayType>(db).Add(type);
                var calendar = new Calendar { Name = "Standard", Year = 2024 };
                new DataService<Calendar>(db).Add(calendar);
                // Only one calendar day exists, so any other date has no calendar day for this
                // employee.
                new DataService<CalendarDay>(db).Add(new CalendarDay { CalendarID = calendar.ID, CalendarDayTypeID = type.ID, Date = new System.DateTime(2024, 3, 4) });
                var anna = new Employee { RcpID = "1", LastName = "Nowak", CalendarID = calendar.ID };
                f.Services.GetService<EmployeeDataService>().Add(anna);
                string shown = null, error = null;

                // The dialog's initial begin time is captured as text before it is overwritten,
                // showing that it comes from the calendar day's type.
                f.Loader.Answers.Enqueue(v =>
                {
                    shown = ((ReviseWorkHistoryDayView)v).DayDefBegin.ToString();
                    ((ReviseWorkHistoryDayView)v).DayDefBegin = new TimeValue(270);
                    AppFixture.Ok(v);
                });
                f.Presenters.CreatePresenterInstance<IReviseWorkHistoryDayViewPresenter>().ShowDialog(r => { }, anna.ID, new System.DateTime(2024, 3, 4));
                Assert.Equal("06:00", shown);
                var day = new DataService<EmployeeCalendarDay>(db).GetAll().Single();
                // The revision is stored as an employee-specific calendar day that keeps the
                // calendar's day type and holds the new begin only as CorrectedDayDefBegin.
                Assert.Equal(new[] { anna.ID, type.ID, 270 }, new[] { day.EmployeeID, day.CalendarDayTypeID, day.CorrectedDayDefBegin.Value });

                // For a date the calendar lacks, the error is read before any OK, so it is already
                // visible when the dialog opens. The single OK that follows must not store
                // anything.
                f.Loader.Answers.Enqueue(v =>
                {
                    error = Error(v);
                    AppFixture.Ok(v);
                });
                f.Presenters.CreatePresenterInstance<IReviseWorkHistoryDayViewPresenter>().ShowDialog(r => { }, anna.ID, new System.DateTime(2024, 3, 5));
                Assert.Equal("The employee's calendar has no day on this date.", error);
                // Still one row: the refused date added no employee calendar day.
                Assert.Single(new DataService<EmployeeCalendarDay>(db).GetAll());
            }
        }
    
        [Fact]
        public void SelectsEmployees()
        {
            using (var f = new AppFixture())
            {
                Register(f);
                var employees = f.Services.GetService<EmployeeDataService>();
                employees.Add(new Employee { RcpID = "1", LastName = "Nowak" });
                employees.Add(new Employee { RcpID = "2", LastName = "Kowalski" });
                var selector = f.Presenters.CreatePresenterInstance<IEmployeeSelectorViewPresenter>();
                // The selector is accepted without changes, and the result holds only the first
                // added employee.
                f.Loader.Answers.Enqueue(AppFixture.Ok);
                selector.ShowDialog(r => { });
                Assert.Equal(new[] { "Nowak" }, selector.SelectedEmployees.Select(e => e.LastName));
            }
        }

        /// <summary>
        /// ShowView opens the screen as a new document; the newest document must hold exactly one
        /// master-details view, or Single throws.
        /// </summary>
        private static EmployeeMasterDetailsView OpenEmployees(AppFixture f)
        {
            ((IViewPresenter)f.Presenters.CreatePresenterInstance<IEmployeeMasterDetailsViewPresenter>()).ShowView();
            return f.Loader.Documents.Last().Controls.OfType<EmployeeMasterDetailsView>().Single();
        }

        /// <summary>
        /// The cast goes through object because T is unconstrained and the compiler does not allow
        /// a direct cast from the returned type to it.
        /// </summary>
        private static T Child<T>(EmployeeMasterDetailsView view) => (T)(object)view.GetChildView(typeof(T));

        [Fact]
        public void EditsAndDeletesAnEventFromTheAbsenceDaysScreen()
        {
            using (var f = new AppFixture())
            {
                Register(f);
                // The event log dialogs used by this screen are registered by the event log tests'
                // own Register, in addition to the employee ones.
                Dratara.Tests.Events.EventLogTests.Register(f);
                var db = f.Database;
                var type = new CalendarDayType { Code = "D", Name = "Day", WorkTime = new Dratara.Rcp.Domain.WorkTime { Type = 1 }, DayDefBegin = new TimeValue(360) };
                new DataService<CalendarDayType>(db).Add(type);
                var calendar = new Calendar { Name = "Standard", Year = 2024 };
                new DataService<Calendar>(db).Add(calendar);
                new DataService<CalendarDay>(db).Add(new CalendarDay { CalendarID = calendar.ID, CalendarDayTypeID = type.ID, Date = new System.DateTime(2024, 7, 2) });
                var anna = new Employee { RcpID = "1", FirstName = "Anna", LastName = "Nowak", CalendarID = calendar.ID };
                f.Services.GetService<EmployeeDataService>().Add(anna);
                var entry = Dratara.Tests.Events.EventLogTests.AddEventType(f, "IN", "Entry");
                var events = f.Services.GetService<EventLogEntryDataService>();
                // The event is flagged as added and falls on the only calendar day, inside the
                // range set below.
                events.Add(new EventLogEntry { EmployeeID = anna.ID, EventTypeID = entry.ID, LoggedOn = new System.DateTime(2024, 7, 2, 8, 0, 0), IsAdded = true });

                var absences = Child<EmployeeAbsenceDayDetailsView>(OpenEmployees(f));
                absences.DateTimeRangeFrom = new System.DateTime(2024, 7, 1);
                absences.DateTimeRangeTo = new System.DateTime(2024, 7, 5);
                // The range takes effect only after SetDateTimeRange is set and
                // OnChangeDateRangeCommand is run.
                absences.SetDateTimeRange = true;
                absences.OnChangeDateRangeCommand();
                var grid = (DevExpress.XtraGrid.Views.Grid.GridView)((DevExpress.XtraGrid.GridControl)absences.WorkHistoryCalendarDayDetailsGridControl).MainView;
                // Focuses the first grid row that is a TaDaysDetailsItem with a positive EventId,
                // meaning a row for an event and not for a day. First throws when there is no such
                // row.
                System.Action focusEvent = () => grid.FocusedRowHandle = Enumerable.Range(0, grid.DataRowCount)
                    .First(i => (grid.GetRow(i) as Dratara.Rcp.Application.Services.CalculationEngine.Common.TaWorkResults.TaDaysDetailsItem)?.EventId > 0);
                focusEvent();
                // The edit dialog moves the event half an hour earlier. The same time is then
                // expected both in storage and in the list the screen shows.
                f.Loader.Answers.Enqueue(v => { ((EventLogEntryEditView)v).LoggedOn = new System.DateTime(2024, 7, 2, 7, 30, 0); AppFixture.Ok(v); });
                absences.OnUpdateEventLogEntryCommand();
                Assert.Equal(new System.DateTime(2024, 7, 2, 7, 30, 0), events.GetAll().Single().LoggedOn);
                Assert.Equal(new System.DateTime(2024, 7, 2, 7, 30, 0), absences.EventLogEntryListView.EventLogListSource.Single().LoggedOn);

                // Focus is set again after the update, so the delete targets the event row
                // whatever the refresh did to the grid.
                focusEvent();
                AnswerMessageBox("Yes");
                absences.OnDeleteEventLogEntryCommand();
                // Deleting marks the entry as deleted and keeps the row, so GetAll still returns
                // it; the screen's list no longer shows it.
                Assert.True(events.GetAll().Single().IsDeleted);
                Assert.Empty(absences.EventLogEntryListView.EventLogListSource);

                string preview = null;
                // The report preview is a modal form too, so this timer runs while
                // OnReportButtonClickCommand blocks. It copies the text of the form's first
                // TextBox in depth-first order and closes the form, which lets the command return.
                var timer = new Timer { Interval = 200 };
                timer.Tick += (s, e) =>
                {
                    var box = System.Windows.Forms.Application.OpenForms.Cast<Form>().LastOrDefault(fm => fm.Modal);
                    if (box == null)
                        return;
                    timer.Stop();
                    preview = All(box).OfType<TextBox>().First().Text;
                    box.Close();
                };
                timer.Start();
                absences.OnReportButtonClickCommand();
                // The preview names the employee and the chosen range as first date - last date.
                Assert.Contains("Anna Nowak, 2024-07-01 - 2024-07-05", preview);
            }
        }

        [Fact]
        public void EmployeesScreenShowsTheSelectedEmployeeAndItsLeaveAndSerialAbsenceAmongItsAbsenceDays()
        {
            using (var f = new AppFixture())
            {
                Register(f);
                var db = f.Database;
                var holiday = new AbsenceType { Code = "UW", Name = "Holiday", Color = 1 };
                var sick = new AbsenceType { Code = "CH", Name = "Sick leave", Color = 2 };
                new DataService<AbsenceType>(db).Add(holiday);
                new DataService<AbsenceType>(db).Add(sick);
                var type = new CalendarDayType { Code = "D", Name = "Day", WorkTime = new Dratara.Rcp.Domain.WorkTime { Type = 1 }, DayDefBegin = new TimeValue(360) };
                new DataService<CalendarDayType>(db).Add(type);
                var calendar = new Calendar { Name = "Standard", Year = 2024 };
                new DataService<Calendar>(db).Add(calendar);
                // Working days 1 to 5 of one month, all of the same day type.
                for (var day = 1; day <= 5; day++)
                    new DataService<CalendarDay>(db).Add(new CalendarDay { CalendarID = calendar.ID, CalendarDayTypeID = type.ID, Date = new System.DateTime(2024, 7, day) });
                var employees = f.Services.GetService<EmployeeDataService>();
                employees.Add(new Employee { RcpID = "1", FirstName = "Anna", LastName = "Nowak", CalendarID = calendar.ID });
                employees.Add(new Employee { RcpID = "2", LastName = "Kowalski", CalendarID = calendar.ID });

                var view = OpenEmployees(f);
                // The details tab opens on the first added employee.
                Assert.Equal("Nowak", Find<Control>(Child<EmployeeDetailsView>(view), "txtLastName").Text);
                var absences = Child<EmployeeAbsenceDayDetailsView>(view);
                absences.DateTimeRangeFrom = new System.DateTime(2024, 7, 1);
                absences.DateTimeRangeTo = new System.DateTime(2024, 7, 5);
                absences.SetDateTimeRange = true;
                absences.OnChangeDateRangeCommand();
                var navigator = Find<CustomDateNavigator>(absences, "DateNavigator");
                // Day 2 is picked on the date navigator, and OnEditCommand edits the absence of
                // the picked day to the holiday type.
                navigator.SelectedRanges.Add(new DevExpress.XtraEditors.Calendar.DateRange(new System.DateTime(2024, 7, 2)));
                f.Loader.Answers.Enqueue(v =>
                {
                    ((EmployeeAbsenceDayEditView)v).AbsenceTypeID = holiday.ID;
                    AppFixture.Ok(v);
                });
                absences.OnEditCommand();

                // The serial absence is entered from the list view for days 4 and 5 as sick leave.
                // The date range command is run again afterwards to reload the tab.
                f.Loader.Answers.Enqueue(v =>
                {
                    var edit = (EmployeeAbsenceDayEditView)v;
                    edit.AbsenceTypeID = sick.ID;
                    edit.DateFrom = new System.DateTime(2024, 7, 4);
                    edit.DateTo = new System.DateTime(2024, 7, 5);
                    AppFixture.Ok(v);
                });
                ((EmployeeListView)view.ListView).ShowModalAddSerialAbsenceView();
                absences.OnChangeDateRangeCommand();

                // Days with an absence get a non-empty second back colour on the navigator: day 2
                // from the edit and days 4 and 5 from the serial absence.
                Assert.Equal(new[] { 2, 4, 5 }, navigator.CalendarDaysInfo.Where(d => d.Appearance.BackColor2 != System.Drawing.Color.Empty).Select(d => d.Date.Day).OrderBy(d => d));
                var days = (System.Collections.Generic.IEnumerable<Dratara.Rcp.Application.Services.CalculationEngine.Common.TaWorkResults.TaDaysListItem>)((DevExpress.XtraGrid.GridControl)absences.WorkHistoryDaysListGridControl).DataSource;
                // The days list shows the day type's name on plain days and the absence type's
                // name on absence days, in date order from day 1 to day 5.
                Assert.Equal(new[] { "Day", "Holiday", "Day", "Sick leave", "Sick leave" }, days.Select(d => d.WorkDayName));
            }
        }

        [Fact]
        public void AddsAnAlphanumericFactorRefusingADuplicateCodeAndEditsIt()
        {
            using (var f = new AppFixture())
            {
                Register(f);
                var employees = f.Services.GetService<EmployeeDataService>();
                var anna = new Employee { RcpID = "1", LastName = "Nowak" };
                employees.Add(anna);
                var jan = new Employee { RcpID = "2", LastName = "Kowalski" };
                employees.Add(jan);
                var factors = new DataService<EmployeeCard>(f.Database);
                // The second employee already holds code A1B2, stored as an alphanumeric factor,
                // which the add below collides with.
                factors.Add(new EmployeeCard { EmployeeID = jan.ID, Number = "A1B2", FactorType = EmployeeCard.AlphaNumericFactor });
                var cards = Child<EmployeeCardListView>(OpenEmployees(f));
                string error = null;

                // The screen focuses the first employee, so the new factor belongs to them; the
                // duplicate code is refused and the corrected one is accepted.
                f.Loader.Answers.Enqueue(v =>
                {
                    ((EmployeeCardAddView)v).Number = "A1B2";
                    AppFixture.Ok(v);
                    error = Error(v);
                    ((EmployeeCardAddView)v).Number = "X9Y8";
                    AppFixture.Ok(v);
                });
                cards.OnAddAlphaNumericFactorCommand();
                Assert.Equal("Another employee has this code.", error);
                // A stored factor of the alphanumeric type is listed with the type name "Code".
                Assert.Equal("Code", ((EmployeeCard)cards.FocusedRow).FactorTypeName);

                f.Loader.Answers.Enqueue(v =>
                {
                    ((EmployeeCardEditView)v).Number = "Z7";
                    AppFixture.Ok(v);
                });
                cards.OnEditCommand();
                // Single confirms that the edit changed the first employee's factor in place and
                // added no row; its type stays alphanumeric.
                var code = factors.GetWhere(nameof(EmployeeCard.EmployeeID), anna.ID).Single();
                Assert.Equal(new object[] { "Z7", EmployeeCard.AlphaNumericFactor }, new object[] { code.Number, code.FactorType });
                Assert.Equal("Z7", ((EmployeeCard)cards.FocusedRow).Number);
            }
        }

        [Fact]
        public void GivesAnEmployeeCalendarDayItsOwnTypeAfterRefusingAnEmptySelection()
        {
            using (var f = new AppFixture())
            {
                Register(f);
                var db = f.Database;
                // The colours 10 and 20 are read back below as the RGB part of each day's back
                // colour.
                var work = new CalendarDayType { Code = "D", Name = "Day", Color = 10, WorkTime = new Dratara.Rcp.Domain.WorkTime { Type = 1 } };
                var free = new CalendarDayType { Code = "H", Name = "Free", Color = 20, WorkTime = new Dratara.Rcp.Domain.WorkTime { Type = 1 } };
                new DataService<CalendarDayType>(db).Add(work);
                new DataService<CalendarDayType>(db).Add(free);
                var calendar = new Calendar { Name = "Standard", Year = 2024 };
                new DataService<Calendar>(db).Add(calendar);
                for (var day = 1; day <= 2; day++)
                    new DataService<CalendarDay>(db).Add(new CalendarDay { CalendarID = calendar.ID, CalendarDayTypeID = work.ID, Date = new System.DateTime(2024, 7, day) });
                var anna = new Employee { RcpID = "1", LastName = "Nowak", CalendarID = calendar.ID };
                f.Services.GetService<EmployeeDataService>().Add(anna);
                var days = Child<EmployeeCalendarDayDetailsView>(OpenEmployees(f));
                string error = null;

                // The type is chosen with no day selected, so OK is refused. lblError is found by
                // name in the whole tree here and read without checking visibility. Selecting day
                // 2 and accepting again then saves.
                f.Loader.Answers.Enqueue(v =>
                {
                    var edit = (CalendarDayEditView)v;
                    edit.CalendarDayTypeID = free.ID;
                    AppFixture.Ok(v);
                    error = Find<Control>(v, "lblError").Text;
                    edit.DateNavigator.SelectedRanges.Add(new DevExpress.XtraEditors.Calendar.DateRange(new System.DateTime(2024, 7, 2)));
                    AppFixture.Ok(v);
                });
                days.OnEditCommand();
                // The expected text is the presenter's public constant, so the test follows any
                // change to the message.
                Assert.Equal(CalendarDayEditViewPresenter.SelectDaysAndType, error);
                var own = new DataService<EmployeeCalendarDay>(db).GetAll().Single();
                Assert.Equal(new[] { anna.ID, free.ID, 2 }, new[] { own.EmployeeID, own.CalendarDayTypeID, own.Date.Day });
                // ToArgb includes the alpha byte; masking with 0xFFFFFF keeps only RGB. Day 1
                // keeps the calendar type's colour 10, and day 2 shows the employee's own type
                // colour 20.
                Assert.Equal(new[] { 10, 20 }, days.Days.OrderBy(d => d.Date).Select(d => d.Appearance.BackColor.ToArgb() & 0xFFFFFF));
                // The shared calendar days keep their original type; the change lives only in the
                // employee calendar day.
                Assert.Equal(new[] { work.ID, work.ID }, new DataService<CalendarDay>(db).GetAll().Select(d => d.CalendarDayTypeID));
            }
        }

        [Fact]
        public void ListAndDetailsShowTheCalendarYearAndGroupOfAnEditedEmployee()
        {
            using (var f = new AppFixture())
            {
                Register(f);
                var calendar = new Calendar { Name = "Standard", Year = 2024 };
                new DataService<Calendar>(f.Database).Add(calendar);
                var group = new Group { Name = "Office" };
                new DataService<Group>(f.Database).Add(group);
                f.Services.GetService<EmployeeDataService>().Add(new Employee { RcpID = "1", LastName = "Nowak" });
                var view = OpenEmployees(f);
                // The look-up editors take the entity IDs as their values.
                f.Loader.Answers.Enqueue(v =>
                {
                    Find<DevExpress.XtraEditors.LookUpEdit>(v, "lueCalendar").EditValue = calendar.ID;
                    Find<DevExpress.XtraEditors.LookUpEdit>(v, "lueGroup").EditValue = group.ID;
                    AppFixture.Ok(v);
                });
                ((EmployeeListView)view.ListView).OnEditCommand();
                // The first grid in the list view holds the employees, and row 0 is the only
                // employee.
                var grid = Grid((Control)view.ListView);
                var details = Child<EmployeeDetailsView>(view);
                // The calendar is displayed as its name followed by the year in parentheses, in
                // both the list column and the details box.
                Assert.Equal(new object[] { "Standard (2024)", 2024, "Office", "Standard (2024)" },
                    new object[] { grid.GetRowCellValue(0, nameof(Employee.CalendarDisplay)), grid.GetRowCellValue(0, nameof(Employee.CalendarYear)), Find<Control>(details, "txtGroup").Text, Find<Control>(details, "txtCalendar").Text });
            }
        }

        [Fact]
        public void LeaveCountsTheAbsenceDaysOfItsTypeInItsYearAsUsed()
        {
            using (var f = new AppFixture())
            {
                Register(f);
                var types = new[] { new AbsenceType { Code = "UW", Name = "Holiday" }, new AbsenceType { Code = "CH", Name = "Sick leave" } };
                foreach (var type in types)
                    new DataService<AbsenceType>(f.Database).Add(type);
                // The IDs are read after Add, which fills them in.
                int holiday = types[0].ID, sick = types[1].ID;
                var anna = new Employee { RcpID = "1", LastName = "Nowak" };
                f.Services.GetService<EmployeeDataService>().Add(anna);
                var year = System.DateTime.Today.Year;
                new DataService<EmployeeLeave>(f.Database).Add(new EmployeeLeave { EmployeeID = anna.ID, AbsenceTypeID = holiday, Year = year, DayCount = 26 });
                // Three absence days: a holiday this year, a sick day this year, and a holiday in
                // the previous year. Only the first matches both the leave's type and its year.
                foreach (var (type, date) in new[] { (holiday, new System.DateTime(year, 1, 2)), (sick, new System.DateTime(year, 1, 3)), (holiday, new System.DateTime(year - 1, 1, 2)) })
                    new DataService<EmployeeAbsenceDay>(f.Database).Add(new EmployeeAbsenceDay { EmployeeID = anna.ID, AbsenceTypeID = type, Date = date });
                var leaves = Child<EmployeeLeaveListView>(OpenEmployees(f));
                var leave = leaves.SelectedLeave();
                // Used is 1, for the single holiday this year, and remaining is 26 - 1 = 25.
                Assert.Equal(new[] { 1, 25 }, new[] { leave.UsedLeaveDayCount, leave.RemainingLeaveDayCount });
                // A sick leave of 10 days for the default year; the one sick absence this year
                // leaves 10 - 1 = 9, and the new leave becomes the selected one.
                f.Loader.Answers.Enqueue(v => { ((EmployeeLeaveAddView)v).AbsenceTypeID = sick; ((EmployeeLeaveAddView)v).DayCount = 10; AppFixture.Ok(v); });
                leaves.OnAddCommand();
                Assert.Equal(9, leaves.SelectedLeave().RemainingLeaveDayCount);
            }
        }

        [Fact]
        public void EditingAnEmployeeAnotherUserDeletedMarksItsRow()
        {
            using (var f = new AppFixture())
            {
                Register(f);
                var employees = f.Services.GetService<EmployeeDataService>();
                var anna = new Employee { RcpID = "1", LastName = "Nowak" };
                employees.Add(anna);
                var view = OpenEmployees(f);
                // The employee is deleted behind the open screen, so the list still holds the row
                // when the edit starts.
                employees.Delete(anna);
                // The edit dialog is accepted unchanged; afterwards the focused row's state must
                // be Deleted.
                f.Loader.Answers.Enqueue(AppFixture.Ok);
                ((EmployeeListView)view.ListView).OnEditCommand();

                Assert.Equal(Dratara.Domain.Core.EntityState.Deleted, ((Employee)((EmployeeListView)view.ListView).FocusedRow).State);
            }
        }

        [Fact]
        public void ADayPickedOnTheWorkHistoryCalendarIsFocusedInItsListOfDays()
        {
            // JoinedProgram runs the whole application and is reached through clicks and
            // documents, not through presenters registered here.
            using (var p = new Dratara.Tests.Join.JoinedProgram())
            {
                var type = new CalendarDayType { Code = "D", Name = "Day", WorkTime = new Dratara.Rcp.Domain.WorkTime { Type = 1 } };
                new DataService<CalendarDayType>(p.Database).Add(type);
                var calendar = new Calendar { Name = "Standard", Year = 2024 };
                new DataService<Calendar>(p.Database).Add(calendar);
                for (var day = 1; day <= 5; day++)
                    new DataService<CalendarDay>(p.Database).Add(new CalendarDay { CalendarID = calendar.ID, CalendarDayTypeID = type.ID, Date = new System.DateTime(2024, 7, day) });
                p.Services.GetService<EmployeeDataService>().Add(new Employee { RcpID = "1", LastName = "Nowak", CalendarID = calendar.ID });
                // The employees screen is opened from its button, and the document of that type is
                // fetched afterwards.
                p.Click("btnEmployees");
                var screen = p.Document<EmployeeMasterDetailsView>();
                // Tab index 2 is the tab whose details view is the EmployeeAbsenceDayDetailsView,
                // as the cast below requires.
                screen.SetTabAsActive(2);
                screen.SetDateRange(new System.DateTime(2024, 7, 1), new System.DateTime(2024, 7, 5));
                var absences = (EmployeeAbsenceDayDetailsView)screen.CurrentTabDetailsView;
                absences.OnChangeDateRangeCommand();
                // The navigator must be unique in the tab, and day 3 is picked on it. The click
                // command then moves the days list's selection to the picked day.
                All(absences).OfType<CustomDateNavigator>().Single().SelectedRanges.Add(new DevExpress.XtraEditors.Calendar.DateRange(new System.DateTime(2024, 7, 3)));
                absences.OnNavigatorCalendatDataClikCommand();

                Assert.Equal(new System.DateTime(2024, 7, 3), absences.SelectedRowFromHistoryListOfDays.WorkDayDate);
            }
        }

        [Fact]
        public void TheWorkHistoryTabNamesItsColumnsForTheUser()
        {
            using (var p = new Dratara.Tests.Join.JoinedProgram())
            {
                p.Services.GetService<EmployeeDataService>().Add(new Employee { RcpID = "1", LastName = "Nowak" });
                p.Click("btnEmployees");
                var screen = p.Document<EmployeeMasterDetailsView>();
                // DoEvents is called between switching the tab and reading its grid.
                screen.SetTabAsActive(2);
                Dratara.Tests.Join.JoinedProgram.DoEvents();

                // The column is found by its field name, WorkDateStr, and must carry the caption
                // shown to the user.
                Assert.Equal("Date", Grid((Control)screen.CurrentTabDetailsView).Columns["WorkDateStr"].Caption);
            }
        }

        [Fact]
        public void TheWorkHistoryListOfDaysShowsTheNameOfAnAbsenceDaysType()
        {
            using (var p = new Dratara.Tests.Join.JoinedProgram())
            {
                var type = new CalendarDayType { Code = "D", Name = "Day", WorkTime = new Dratara.Rcp.Domain.WorkTime { Type = 1 } };
                new DataService<CalendarDayType>(p.Database).Add(type);
                var calendar = new Calendar { Name = "Standard", Year = 2024 };
                new DataService<Calendar>(p.Database).Add(calendar);
                new DataService<CalendarDay>(p.Database).Add(new CalendarDay { CalendarID = calendar.ID, CalendarDayTypeID = type.ID, Date = new System.DateTime(2024, 7, 1) });
                var holiday = new AbsenceType { Code = "UW", Name = "Holiday", Color = 1 };
                new DataService<AbsenceType>(p.Database).Add(holiday);
                var employee = new Employee { RcpID = "1", LastName = "Nowak", CalendarID = calendar.ID };
                p.Services.GetService<EmployeeDataService>().Add(employee);
                // The absence falls on the only calendar day and on the single-day range set
                // below.
                new DataService<EmployeeAbsenceDay>(p.Database).Add(new EmployeeAbsenceDay { EmployeeID = employee.ID, AbsenceTypeID = holiday.ID, Date = new System.DateTime(2024, 7, 1) });
                p.Click("btnEmployees");
                var screen = p.Document<EmployeeMasterDetailsView>();
                screen.SetTabAsActive(2);
                screen.SetDateRange(new System.DateTime(2024, 7, 1), new System.DateTime(2024, 7, 1));
                ((EmployeeAbsenceDayDetailsView)screen.CurrentTabDetailsView).OnChangeDateRangeCommand();
                Dratara.Tests.Join.JoinedProgram.DoEvents();

                // The DataGridView is searched only inside the days list control, and both
                // searches require exactly one match. FormattedValue gives the text as displayed,
                // including the date format.
                var days = All(All((Control)screen.CurrentTabDetailsView).OfType<Dratara.Rcp.Presentation.WindowsForms.Views.Standard.WorkHistoryAttendances.DaysList.WorkHistoryDaysListControl>().Single()).OfType<DataGridView>().Single();
                // Date, Day and Absence columns.
                Assert.Equal(new object[] { "2024-07-01", "Holiday", "Holiday" }, days.Rows[0].Cells.Cast<DataGridViewCell>().Take(3).Select(c => c.FormattedValue));
            }
        }

        [Fact]
        public void TheLeaveEntitlementsToolbarShowsItsVisibleItemsOneAfterAnotherInLinkOrder()
        {
            using (var p = new Dratara.Tests.Join.JoinedProgram())
            {
                p.Services.GetService<EmployeeDataService>().Add(new Employee { RcpID = "1", LastName = "Nowak" });
                p.Click("btnEmployees");
                var screen = p.Document<EmployeeMasterDetailsView>();
                // Tab index 3 holds the leave list.
                screen.SetTabAsActive(3);
                Dratara.Tests.Join.JoinedProgram.DoEvents();
                var leaves = (Control)screen.CurrentTabDetailsView;
                // Only visible items of the first ToolStrip count, in their strip order.
                var shown = All(leaves).OfType<ToolStrip>().First().Items.Cast<ToolStripItem>().Where(i => i.Visible).ToList();
                // The toolbar's bar items are linked in order on the first bar. Each strip item
                // points to its bar item through Tag, which lets the two orders be compared.
                var links = All(leaves).OfType<Dratara.Presentation.WindowsForms.StandardView.Core.ListControlToolbar>().First().BarManager.Bars[0].ItemLinks;

                // The link order, narrowed to items that have a visible strip counterpart, must
                // equal the strip order.
                Assert.Equal(links.Select(l => (object)l.Item).Where(item => shown.Any(i => i.Tag == item)), shown.Select(i => i.Tag));
                // Each item starts at or after the right edge of the one before, so no two visible
                // items overlap.
                Assert.All(shown.Skip(1).Zip(shown, (next, previous) => next.Bounds.Left >= previous.Bounds.Right), Assert.True);
                // Single requires exactly one hosted control among the visible items, which is the
                // year editor.
                var year = shown.OfType<ToolStripControlHost>().Single().Control;
                // The editor is drawn into a bitmap of its own size. Pixel i is read at column i %
                // width and row i / width, so every pixel is visited once.
                using (var drawn = new System.Drawing.Bitmap(year.Width, year.Height))
                {
                    year.DrawToBitmap(drawn, new System.Drawing.Rectangle(System.Drawing.Point.Empty, year.Size));
                    // Behind the Year editor only its own background: none of the other items' text drawn over again.
                    Assert.Single(Enumerable.Range(0, drawn.Width * drawn.Height).Select(i => drawn.GetPixel(i % drawn.Width, i / drawn.Width)).Distinct());
                }
            }
        }
    }
}
