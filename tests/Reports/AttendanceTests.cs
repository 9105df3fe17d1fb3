/*
 * Runs four attendance screens end to end inside an AppFixture. Each test registers the screen's
 * presenter creator and maps its view interface to a real WinForms view, then seeds data, shows
 * the view and reads results back through the fields of its grid and editors. The monitor and
 * weekly-list tests first generate with an incomplete selection and check the error text.
 * SeedMarch returns a tuple whose first two items are employees and whose third is a group. The
 * day-details test instead docks its view in a hand-made form and answers the add dialog from the
 * loader's queue.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Linq;
using DevExpress.XtraGrid;
using Dratara.Rcp.Application.Presenters.StandardView;
using Dratara.Rcp.Application.Views.StandardView;
using Dratara.Rcp.Domain.Entities;
using Dratara.Rcp.Infrastructure.Data;
using Dratara.Rcp.Application.Services.CalculationEngine.Common;
using Dratara.Rcp.Presentation.WindowsForms.Views;
using Dratara.Rcp.Presentation.WindowsForms.Views.Standard;
using Dratara.Rcp.Presentation.WindowsForms.Views.Standard.WorkHistoryAttendances.DaysDetails;
using Dratara.Tests.Support;
using Xunit;
using static Dratara.Tests.Reports.ReportsScreens;

namespace Dratara.Tests.Reports
{
    public class AttendanceTests
    {
        /// <summary>
        /// Flattens a control tree depth-first, yielding each child before its descendants, so
        /// controls nested inside user controls can be found by type. The root itself is not
        /// included.
        /// </summary>
        private static IEnumerable<Control> All(Control control) => control.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));

        /// <summary>
        /// Both employees log only IN events, yet the expected result reads one event (Nowak) as In
        /// and two events (Kowalski) as Out.
        /// </summary>
        [Fact]
        public void MonitorShowsWhoIsInAndWhoIsOut()
        {
            using (var f = new AppFixture())
            {
                // The loader builds the view by looking up the presenter's view type, so the
                // mapping must exist before ShowView.
                f.Presenters.AddPresenterCreator<IAttendanceMonitorListPresenter>(AttendanceMonitorListPresenter.PresenterCreatorCallback);
                f.Loader.Map<IAttendanceMonitorView>(() => new AttendanceMonitorView());
                var entry = new EventType { Code = "IN", Name = "Entry" };
                new DataService<EventType>(f.Database).Add(entry);
                var employees = f.Services.GetService<EmployeeDataService>();
                var events = f.Services.GetService<EventLogEntryDataService>();
                // A single captured now keeps the −180, −120 and −30 minute offsets in the same
                // order on every run.
                var now = DateTime.Now;
                foreach (var (name, times) in new[] { ("Nowak", new[] { -120 }), ("Kowalski", new[] { -180, -30 }) })
                {
                    // RcpID is the first letter of the last name, giving N and K.
                    var employee = new Employee { RcpID = name.Substring(0, 1), LastName = name };
                    employees.Add(employee);
                    foreach (var minutes in times)
                        events.Add(new EventLogEntry { EmployeeID = employee.ID, EventTypeID = entry.ID, LoggedOn = now.AddMinutes(minutes) });
                }
                var monitor = f.Presenters.CreatePresenterInstance<IAttendanceMonitorListPresenter>();
                monitor.ShowView();
                var view = (AttendanceMonitorView)monitor.View;

                // Choice 1 with no group ticked is refused, and the info label carries the
                // message.
                view.SetRadioGroupWho(1);
                view.OnGenerateResults();
                Assert.Equal("Select at least one group.", Find<LabelControl>(view, "labelControlInfo").Text);

                view.SetRadioGroupWho(0);
                view.OnGenerateResults();

                // The two sorted labels make the check independent of row order and also require
                // exactly one row per employee.
                var rows = (List<EventLogEntry>)Field<GridControl>(view, "gridControlSource").DataSource;
                Assert.Equal(new[] { "Kowalski Out", "Nowak In" }, rows.Select(r => r.EmployeeLastName + (r.Status == 1 ? " In" : " Out")).OrderBy(s => s));
                Assert.Equal("1", view.EmployeePresentCount);
                Assert.Equal("1", view.EmployeeAbsenteeCount);
            }
        }

        /// <summary>
        /// The week from Monday 4 to Sunday 10 March 2024 gives 7 rows, one per day. Row 1 is 5
        /// March: 08:40 to 16:00 is 7:20. Row 2 is 6 March, where Kowalski is absent.
        /// </summary>
        [Fact]
        public void AttendanceListOfAWeekShowsALateArrivalAndAnAbsence()
        {
            using (var f = new AppFixture())
            {
                f.Presenters.AddPresenterCreator<IAttendanceListPresenter>(AttendanceListPresenter.PresenterCreatorCallback);
                f.Loader.Map<IAttendanceListView>(() => new AttendanceListView());
                var (nowak, kowalski, _) = SeedMarch(f);
                var list = f.Presenters.CreatePresenterInstance<IAttendanceListPresenter>();
                list.ShowView();
                var view = (AttendanceListView)list.View;

                view.OnGenerateResultCommand();
                Assert.Equal("Select at least one employee or group.", Error(view));

                Check(Field<CheckedComboBoxEdit>(view, "lookUpEditSelectedObjectsId"), nowak.ID, kowalski.ID);
                Field<RadioButton>(view, "radioTimeRangePeriod").Checked = true;
                Field<DateEdit>(view, "dateEditDateStartOfPeriod").EditValue = new DateTime(2024, 3, 4);
                Field<DateEdit>(view, "dateEditDateEndOfPeriod").EditValue = new DateTime(2024, 3, 10);
                view.OnGenerateResultCommand();

                // Each employee's column is named by their ID, and the Absent column counts the
                // absences in that day's row.
                var table = (DataTable)Field<GridControl>(view, "gridControlSource").DataSource;
                Assert.Equal(7, table.Rows.Count);
                Assert.Equal("Late 0:40, 08:40-16:00, 7:20", table.Rows[1][nowak.ID.ToString()]);
                Assert.Equal("Absent", table.Rows[2][kowalski.ID.ToString()]);
                Assert.Equal(1, table.Rows[2]["Absent"]);
                Assert.Null(Error(view));
                Assert.True(Find<SimpleButton>(view, "btnShowReport").Enabled);
            }
        }

        /// <summary>
        /// March 2024 gives 31 rows. Only Nowak's column appears, so Nowak is the office group's
        /// only member. The caption reads last name then first name.
        /// </summary>
        [Fact]
        public void WorkScheduleOfAMonthForAGroup()
        {
            using (var f = new AppFixture())
            {
                f.Presenters.AddPresenterCreator<IWorkScheduleListPresenter>(WorkScheduleListPresenter.PresenterCreatorCallback);
                f.Loader.Map<IWorkScheduleListView>(() => new WorkScheduleListView());
                var (nowak, _, office) = SeedMarch(f);
                // A group with no members; choosing it must give an empty table rather than fail.
                var empty = new Group { Name = "Empty" };
                f.Services.GetService<GroupDataService>().Add(empty);
                var schedule = f.Presenters.CreatePresenterInstance<IWorkScheduleListPresenter>();
                schedule.ShowView();
                var view = (WorkScheduleListView)schedule.View;

                Field<RadioGroup>(view, "radioGroupWho").EditValue = WorkHistorySelection.Groups;
                Check(Field<CheckedComboBoxEdit>(view, "lookUpEditSelectedObjectsId"), office.ID);
                Field<RadioButton>(view, "radioMonth").Checked = true;
                Field<SpinEdit>(view, "spinEditDateRangeYear").EditValue = 2024;
                Field<LookUpEdit>(view, "lueDateRangeMonth").EditValue = 3;
                // This goes through the button's click handler, where the other tests call the
                // view's command method directly.
                Find<SimpleButton>(view, "btnGetResults").PerformClick();

                var table = (DataTable)Field<GridControl>(view, "gridControlSource").DataSource;
                Assert.Equal(new[] { "Date", "DayOfWeek", nowak.ID.ToString() }, table.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
                Assert.Equal(31, table.Rows.Count);
                Assert.Equal("Office", table.Rows[0][nowak.ID.ToString()]);
                Assert.Equal("", table.Rows[1][nowak.ID.ToString()]);
                Assert.Equal("Nowak Anna", Field<DevExpress.XtraGrid.Views.Grid.GridView>(view, "gridViewSource").Columns[nowak.ID.ToString()].Caption);
                Assert.True(Find<SimpleButton>(view, "btnReportGenerator").Enabled);

                // The empty result shows that Check replaces the earlier tick rather than adding
                // to it.
                Check(Field<CheckedComboBoxEdit>(view, "lookUpEditSelectedObjectsId"), empty.ID);
                Find<SimpleButton>(view, "btnGetResults").PerformClick();
                Assert.Empty(((DataTable)Field<GridControl>(view, "gridControlSource").DataSource).Rows);
            }
        }

        [Fact]
        public void DayDetailsShowAnEventAddedFromThem()
        {
            using (var f = new AppFixture())
            {
                f.Presenters.AddPresenterCreator<IEmployeeAbsenceDayDetailsViewPresenter>(EmployeeAbsenceDayDetailsViewPresenter.PresenterCreatorCallback);
                f.Presenters.AddPresenterCreator<IEventLogEntryAddViewPresenter>(EventLogEntryAddViewPresenter.PresenterCreatorCallback);
                f.Loader.Map<IEventLogEntryAddView>(() => new EventLogEntryAddView());
                var (nowak, _, _) = SeedMarch(f);
                var details = f.Presenters.CreatePresenterInstance<IEmployeeAbsenceDayDetailsViewPresenter>();
                var view = new EmployeeAbsenceDayDetailsView { Dock = DockStyle.Fill };
                var form = new Form();
                form.Controls.Add(view);
                f.Loader.Documents.Add(form);
                form.Show();
                // The one-day range is set before ShowEntity, so the details cover only 11 March.
                details.View = view;
                view.DateTimeRangeFrom = new DateTime(2024, 3, 11);
                view.DateTimeRangeTo = new DateTime(2024, 3, 11);
                view.SetDateTimeRange = true;
                details.ShowEntity(nowak);

                // The loader dequeues one answer per dialog, so this answer must be queued before
                // the command opens the add dialog. Dequeuing from an empty queue would throw.
                f.Loader.Answers.Enqueue(v =>
                {
                    var add = (EventLogEntryAddView)v;
                    add.EmployeeID = nowak.ID;
                    // Single requires exactly one event type in the database.
                    add.EventTypeID = new DataService<EventType>(f.Database).GetAll().Single().ID;
                    add.LoggedOn = new DateTime(2024, 3, 11, 8, 5, 0);
                    AppFixture.Ok(v);
                });
                view.OnAddEventLogEntryCommand();

                // The days grid sits in a nested control, so it is found by walking the whole
                // tree.
                var dayDetails = All(view).OfType<WorkHistoryDaysDetailsControl>().Single();
                var rows = (IEnumerable<TaWorkResults.TaDaysDetailsItem>)Field<GridControl>(dayDetails, "gridControl1").DataSource;
                var added = rows.Single(r => !r.IsSummary);
                Assert.Equal("08:05", added.WorkTimeStr);
                Assert.True(added.Added);
                Assert.Equal("Missing exit", added.Comment);
            }
        }
    }
}
