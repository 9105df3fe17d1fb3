/*
 * Drives the calendar and calendar-day-type screens from start to finish through the real WinForms
 * views, and checks the stored rows in the fixture's database. Start registers every calendar
 * presenter and maps each modal view interface to its concrete form. Each test queues an answer
 * callback on the loader and then raises a list or details command. The command opens a dialog,
 * and the callback fills it in and presses OK. Because a callback has to be waiting before its
 * dialog appears, the order is always enqueue first, then raise the command. Small helpers find
 * controls by name, set text and times, and read the error label.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Calendar;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Rcp.Application.Presenters.StandardView;
using Dratara.Rcp.Application.Views.StandardView;
using Dratara.Rcp.Domain;
using Dratara.Rcp.Domain.Entities;
using Dratara.Rcp.Infrastructure.Data;
using Dratara.Rcp.Presentation.WindowsForms.Views;
using Dratara.Tests.Support;
using DevExpress.XtraLayout;
using static Dratara.Tests.Reports.ReportsScreens;
using Xunit;

namespace Dratara.Tests.Calendars
{
    public class CalendarTests
    {
        /// <summary>
        /// Registers each presenter interface with its creator callback, so the presenters can
        /// create their children, such as day lists, breaks and overtimes, by interface. Only the
        /// views mapped on the loader are created as concrete forms.
        /// </summary>
        private static AppFixture Start()
        {
            var f = new AppFixture();
            var p = f.Presenters;
            p.AddPresenterCreator<ICalendarMasterDetailsViewPresenter>(CalendarMasterDetailsViewPresenter.PresenterCreatorCallback);
            p.AddPresenterCreator<ICalendarListViewPresenter>(CalendarListViewPresenter.PresenterCreatorCallback);
            p.AddPresenterCreator<ICalendarDetailsViewPresenter>(CalendarDetailsViewPresenter.PresenterCreatorCallback);
            p.AddPresenterCreator<ICalendarEditViewPresenter>(CalendarEditViewPresenter.PresenterCreatorCallback);
            p.AddPresenterCreator<ICalendarAddViewPresenter>(CalendarAddViewPresenter.PresenterCreatorCallback);
            p.AddPresenterCreator<ICalendarCopyViewPresenter>(CalendarCopyViewPresenter.PresenterCreatorCallback);
            p.AddPresenterCreator<ICalendarOptimisticConcurrencyViewPresenter>(CalendarOptimisticConcurrencyViewPresenter.PresenterCreatorCallback);
            p.AddPresenterCreator<ICalendarDayDetailsViewPresenter>(CalendarDayDetailsViewPresenter.PresenterCreatorCallback);
            p.AddPresenterCreator<ICalendarDayEditViewPresenter>(CalendarDayEditViewPresenter.PresenterCreatorCallback);
            p.AddPresenterCreator<ICalendarDayTypeMasterDetailsViewPresenter>(CalendarDayTypeMasterDetailsViewPresenter.PresenterCreatorCallback);
            p.AddPresenterCreator<ICalendarDayTypeListViewPresenter>(CalendarDayTypeListViewPresenter.PresenterCreatorCallback);
            p.AddPresenterCreator<ICalendarDayTypeDetailsViewPresenter>(CalendarDayTypeDetailsViewPresenter.PresenterCreatorCallback);
            p.AddPresenterCreator<ICalendarDayTypeEditViewPresenter>(CalendarDayTypeEditViewPresenter.PresenterCreatorCallback);
            p.AddPresenterCreator<ICalendarDayTypeAddViewPresenter>(CalendarDayTypeAddViewPresenter.PresenterCreatorCallback);
            p.AddPresenterCreator<ICalendarDayTypeCopyViewPresenter>(CalendarDayTypeCopyViewPresenter.PresenterCreatorCallback);
            p.AddPresenterCreator<ICalendarDayTypeOptimisticConcurrencyViewPresenter>(CalendarDayTypeOptimisticConcurrencyViewPresenter.PresenterCreatorCallback);
            p.AddPresenterCreator<ICalendarDayTypeBreakEditViewPresenter>(CalendarDayTypeBreakEditViewPresenter.PresenterCreatorCallback);
            p.AddPresenterCreator<ICalendarDayTypeBreakAddViewPresenter>(CalendarDayTypeBreakAddViewPresenter.PresenterCreatorCallback);
            p.AddPresenterCreator<ICalendarDayTypeBreakOptimisticConcurrencyViewPresenter>(CalendarDayTypeBreakOptimisticConcurrencyViewPresenter.PresenterCreatorCallback);
            p.AddPresenterCreator<ICalendarDayTypeBreakListViewPresenter>(CalendarDayTypeBreakListViewPresenter.PresenterCreatorCallback);
            p.AddPresenterCreator<ICalendarDayTypeOvertimeEditViewPresenter>(CalendarDayTypeOvertimeEditViewPresenter.PresenterCreatorCallback);
            p.AddPresenterCreator<ICalendarDayTypeOvertimeAddViewPresenter>(CalendarDayTypeOvertimeAddViewPresenter.PresenterCreatorCallback);
            p.AddPresenterCreator<ICalendarDayTypeOvertimeOptimisticConcurrencyViewPresenter>(CalendarDayTypeOvertimeOptimisticConcurrencyViewPresenter.PresenterCreatorCallback);
            p.AddPresenterCreator<ICalendarDayTypeOvertimeListViewPresenter>(CalendarDayTypeOvertimeListViewPresenter.PresenterCreatorCallback);
            p.AddPresenterCreator<ICalendarDayTypeHoursAtWorkEditViewPresenter>(CalendarDayTypeHoursAtWorkEditViewPresenter.PresenterCreatorCallback);
            p.AddPresenterCreator<ICalendarDayTypeHoursAtWorkAddViewPresenter>(CalendarDayTypeHoursAtWorkAddViewPresenter.PresenterCreatorCallback);
            p.AddPresenterCreator<ICalendarDayTypeHoursAtWorkOptimisticConcurrencyViewPresenter>(CalendarDayTypeHoursAtWorkOptimisticConcurrencyViewPresenter.PresenterCreatorCallback);
            p.AddPresenterCreator<ICalendarDayTypeHoursAtWorkListViewPresenter>(CalendarDayTypeHoursAtWorkListViewPresenter.PresenterCreatorCallback);
            f.Loader.Map<ICalendarMasterDetailsView>(() => new CalendarMasterDetailsView())
                .Map<ICalendarAddView>(() => new CalendarAddView())
                .Map<ICalendarCopyView>(() => new CalendarCopyView())
                .Map<ICalendarEditView>(() => new CalendarEditView())
                .Map<ICalendarDayEditView>(() => new CalendarDayEditView())
                .Map<ICalendarDayTypeMasterDetailsView>(() => new CalendarDayTypeMasterDetailsView())
                .Map<ICalendarDayTypeAddView>(() => new CalendarDayTypeAddView())
                .Map<ICalendarDayTypeEditView>(() => new CalendarDayTypeEditView())
                .Map<ICalendarDayTypeCopyView>(() => new CalendarDayTypeCopyView())
                .Map<ICalendarDayTypeBreakAddView>(() => new CalendarDayTypeBreakAddView())
                .Map<ICalendarDayTypeOvertimeAddView>(() => new CalendarDayTypeOvertimeAddView());
            return f;
        }

        /// <summary>
        /// Creates the presenter through the fixture's registry and shows its view, which opens a
        /// new document on the loader.
        /// </summary>
        private static void Open<T>(AppFixture f) => ((IViewPresenter)f.Presenters.CreatePresenterInstance<T>()).ShowView();

        /// <summary>
        /// Takes the document opened most recently, so it must be called right after Open. Single
        /// throws unless that document holds exactly one MasterDetailsView.
        /// </summary>
        private static MasterDetailsView Document(AppFixture f) => (MasterDetailsView)f.Loader.Documents.Last().Controls.OfType<MasterDetailsView>().Single();

        /// <summary>
        /// Searches child controls recursively by name. Single makes the test fail if the name is
        /// missing or appears more than once.
        /// </summary>
        private static T Find<T>(Control view, string name) where T : Control => (T)view.Controls.Find(name, true).Single();

        private static void Text(Control view, string name, string text) => Find<Control>(view, name).Text = text;

        /// <summary>
        /// Only the time part matters to a TimeEdit, so the date is DateTime.MinValue; for example,
        /// 12 gives 12:00 on 0001-01-01.
        /// </summary>
        private static void Time(Control view, string name, int hours) => Find<TimeEdit>(view, name).EditValue = DateTime.MinValue.AddHours(hours);

        /// <summary>
        /// Reads the text the dialog shows in its error label after a rejected OK.
        /// </summary>
        private static string Error(Control view) => Find<Control>(view, "lblError").Text;

        private static IListViewEvents Events(IView view) => (IListViewEvents)view.EventsHandler;

        /// <summary>
        /// The callback fills in the code, the name "&lt;code&gt; day" and the work-time type as a
        /// combo index, then presses OK. It is queued before OnAddCommand, because that command
        /// opens the add dialog the callback answers.
        /// </summary>
        private static void AddDayType(AppFixture f, IView list, string code, byte workTimeType)
        {
            f.Loader.Answers.Enqueue(view =>
            {
                Text(view, "txtCode", code);
                Text(view, "txtName", code + " day");
                Find<ImageComboBoxEdit>(view, "cmbWorkTimeType").SelectedIndex = workTimeType;
                AppFixture.Ok(view);
            });
            Events(list).OnAddCommand();
        }

        [Fact]
        public void DayTypesAreAddedWithBreaksAndOvertimesAndCopied()
        {
            using (var f = Start())
            {
                Open<ICalendarDayTypeMasterDetailsViewPresenter>(f);
                var md = Document(f);
                // Adds F with work-time type index 0 and X with index 1. Each is stored with that
                // index as WorkTime.Type, as the next assertion shows.
                AddDayType(f, md.ListView, "F", 0);
                AddDayType(f, md.ListView, "X", 1);
                var types = new DataService<CalendarDayType>(f.Database).GetAll();
                Assert.Equal(new[] { "F", "X" }, types.Select(t => t.Code));
                Assert.Equal(new byte[] { 0, 1 }, types.Select(t => t.WorkTime.Type));
                // LateArrivalAfterTime was never typed into the dialog, so this checks a value the
                // add path stores for F by itself.
                Assert.Equal(495, types[0].LateArrivalAfterTime.Minutes);

                // The first OK has From 12:00 after To 11:00, so it must be rejected with the
                // start-after-end message. Only the second OK, with To 13:00, saves the break.
                f.Loader.Answers.Enqueue(view =>
                {
                    Time(view, "timeEditFrom", 12);
                    Time(view, "timeEditTo", 11);
                    AppFixture.Ok(view);
                    Assert.Contains(CalendarValidation.StartAfterEnd, Error(view));
                    Time(view, "timeEditTo", 13);
                    AppFixture.Ok(view);
                });
                // The break list is a child of the master-details view, so the new break belongs
                // to whichever day type the list has selected.
                Events(md.GetChildView(typeof(ICalendarDayTypeBreakListView))).OnAddCommand();
                var overtimeType = new OvertimeType { Code = "50", Name = "Overtime 50%" };
                // The overtime type is stored directly, so the lookup in the overtime dialog has
                // an ID to choose.
                new DataService<OvertimeType>(f.Database).Add(overtimeType);
                // The first OK has no attendance type selected and must fail. Setting the lookup
                // to the stored overtime type's ID then lets the second OK save 16:00–18:00.
                f.Loader.Answers.Enqueue(view =>
                {
                    Time(view, "timeEditFrom", 16);
                    Time(view, "timeEditTo", 18);
                    AppFixture.Ok(view);
                    Assert.Contains(CalendarValidation.OvertimeTypeRequired, Error(view));
                    Find<LookUpEdit>(view, "lueAttendanceTypes").EditValue = overtimeType.ID;
                    AppFixture.Ok(view);
                });
                Events(md.GetChildView(typeof(ICalendarDayTypeOvertimeListView))).OnAddCommand();
                var breaks = new DataService<CalendarDayTypeBreak>(f.Database).GetAll();
                // The single break, 720–780 minutes (12:00–13:00), belongs to types[1], which is
                // X, the type added last. This shows the child list follows the newest selection.
                Assert.Equal(new[] { (types[1].ID, 720, 780) }, breaks.Select(b => (b.CalendarDayTypeID, b.From.Minutes, b.To.Minutes)));
                // 960 minutes is the 16:00 start entered above, linked to the overtime type picked
                // in the lookup.
                Assert.Equal((960, overtimeType.ID), new DataService<CalendarDayTypeOvertime>(f.Database).GetAll().Select(o => (o.From.Minutes, o.AttendanceTypeID.Value)).Single());

                // The copy dialog only needs a new code. Everything else comes from the selected
                // type X.
                f.Loader.Answers.Enqueue(view =>
                {
                    Text(view, "txtCode", "X2");
                    AppFixture.Ok(view);
                });
                ((ICopyingListViewEvents)md.ListView.EventsHandler).OnCopyCommand();
                // The copy keeps X's work-time type and gets its own copy of X's one break, stored
                // under the copy's ID. After copying, the list selects the copy.
                var copy = new DataService<CalendarDayType>(f.Database).GetWhere("Code", "X2").Single();
                Assert.Equal(1, copy.WorkTime.Type);
                Assert.Single(new DataService<CalendarDayTypeBreak>(f.Database).GetWhere("CalendarDayTypeID", copy.ID));
                Assert.Equal(copy.ID, ((CalendarDayType)f.Presenters.GetPresenterInstance<ICalendarDayTypeListViewPresenter>().SelectedEntity).ID);
            }
        }

        [Fact]
        public void CalendarDaysAreSetAndCopiedAndTheirDayTypeStays()
        {
            using (var f = Start())
            {
                // The literal IDs 1 and 2 used below assume W and H are the first rows in this
                // fresh database.
                var types = new DataService<CalendarDayType>(f.Database);
                types.Add(new CalendarDayType { Code = "W", Name = "Work", Color = 255, WorkTime = new WorkTime(), SunAndHolidayBeginHour = new TimeValue() });
                types.Add(new CalendarDayType { Code = "H", Name = "Holiday", Color = 65280, WorkTime = new WorkTime(), SunAndHolidayBeginHour = new TimeValue() });
                Open<ICalendarMasterDetailsViewPresenter>(f);
                var md = Document(f);
                // Answers the calendar add dialog with a name and year. The stored calendar must
                // carry exactly these values.
                f.Loader.Answers.Enqueue(view =>
                {
                    Text(view, "txtName", "Office");
                    Find<SpinEdit>(view, "spinYear").Value = 2024;
                    AppFixture.Ok(view);
                });
                Events(md.ListView).OnAddCommand();
                var calendar = new DataService<Calendar>(f.Database).GetAll().Single();
                Assert.Equal(("Office", 2024), (calendar.Name, calendar.Year));

                var dayDetails = md.GetChildView(typeof(ICalendarDayDetailsView));
                // Each iteration gets its own date and type variables, so every queued callback
                // sees its own pair, not the last one.
                foreach (var (date, type) in new[] { (new DateTime(2024, 1, 2), 1), (new DateTime(2024, 12, 25), 2) })
                {
                    // The first OK has no days and no type selected, so it must fail with
                    // SelectDaysAndType. The callback then selects the date and the type and
                    // confirms again.
                    f.Loader.Answers.Enqueue(view =>
                    {
                        var edit = (CalendarDayEditView)view;
                        AppFixture.Ok(view);
                        Assert.Contains(CalendarDayEditViewPresenter.SelectDaysAndType, Error(view));
                        edit.DateNavigator.SelectedRanges.Add(new DateRange(date));
                        edit.CalendarDayTypeID = type;
                        AppFixture.Ok(view);
                    });
                    ((IDetailsViewEvents)dayDetails.EventsHandler).OnEditCommand();
                }
                // Two separate edits, each for one date, leave two days in the details view. The
                // second edit adds to the first instead of replacing it.
                Assert.Equal(2, ((CalendarDayDetailsView)dayDetails).Days.Count);

                // The copy dialog is accepted with its defaults, which must produce a calendar for
                // the next year, 2025.
                f.Loader.Answers.Enqueue(AppFixture.Ok);
                ((ICopyingListViewEvents)md.ListView.EventsHandler).OnCopyCommand();
                var copy = new DataService<Calendar>(f.Database).GetWhere("Year", 2025).Single();
                var days = new DataService<CalendarDay>(f.Database).GetWhere("CalendarID", copy.ID).OrderBy(d => d.Date).ToList();
                // Copied days keep their month, day and type, and move to 2025: 2 January stays
                // type 1 and 25 December stays type 2.
                Assert.Equal(new[] { (new DateTime(2025, 1, 2), 1), (new DateTime(2025, 12, 25), 2) }, days.Select(d => (d.Date, d.CalendarDayTypeID)));

                Open<ICalendarDayTypeMasterDetailsViewPresenter>(f);
                var list = (IListViewPresenterActions)f.Presenters.GetPresenterInstance<ICalendarDayTypeListViewPresenter>();
                // The day type selected in the list is used by calendar days, so deleting it must
                // be refused and both types must stay stored.
                Assert.Equal(DeleteSelectedRowDataFromDatasourceResult.RelatedObjectExist, list.DeleteSelectedRowDataFromDatasource());
                Assert.Equal(2, types.GetAll().Count);
            }
        }

        [Fact]
        public void DayEditMenuSelectsWeekendsAndHolidaysOfTheYear()
        {
            using (var f = Start())
            {
                new DataService<CalendarDayType>(f.Database).Add(new CalendarDayType { Code = "H", Name = "Holiday", WorkTime = new WorkTime(), SunAndHolidayBeginHour = new TimeValue() });
                new DataService<Calendar>(f.Database).Add(new Calendar { Name = "Office", Year = 2024 });
                Open<ICalendarMasterDetailsViewPresenter>(f);
                // The weekend button selects 104 dates, the Saturdays and Sundays of 2024, since
                // that leap year starts on a Monday. After the holiday button, only nine days are
                // saved, so the holiday button leaves a selection of its own instead of adding to
                // the weekends.
                f.Loader.Answers.Enqueue(view =>
                {
                    var edit = (CalendarDayEditView)view;
                    var menu = Find<CalendarDayEditControl>(view, "calendarDayEditControl");
                    menu.btnSelectWeekends.PerformClick();
                    Assert.Equal(104, edit.SelectedDates.Length);
                    menu.btnInsertPolishHolidays.PerformClick();
                    edit.CalendarDayTypeID = 1;
                    AppFixture.Ok(view);
                });
                ((IDetailsViewEvents)Document(f).GetChildView(typeof(ICalendarDayDetailsView)).EventsHandler).OnEditCommand();
                var days = new DataService<CalendarDay>(f.Database).GetAll().Select(d => d.Date).OrderBy(d => d).ToList();
                Assert.Equal(9, days.Count);
                // Spot-checks the first, fourth and last of the nine sorted saved dates.
                Assert.Equal(new[] { new DateTime(2024, 1, 1), new DateTime(2024, 5, 3), new DateTime(2024, 12, 26) }, new[] { days[0], days[3], days[8] });
            }
        }

        [Fact]
        public void DayEditDrawsTheDaysOfTheCalendarYearAndSelectsAClickedDay()
        {
            using (var f = Start())
            {
                new DataService<CalendarDayType>(f.Database).Add(new CalendarDayType { Code = "H", Name = "Holiday", WorkTime = new WorkTime(), SunAndHolidayBeginHour = new TimeValue() });
                new DataService<Calendar>(f.Database).Add(new Calendar { Name = "Office", Year = 2024 });
                Open<ICalendarMasterDetailsViewPresenter>(f);
                // Finds the on-screen cell for 15 January, checks that the cell draws visible
                // content, clicks it and checks it turns Khaki. The callback then saves that one
                // day.
                f.Loader.Answers.Enqueue(view =>
                {
                    var navigator = ((CalendarDayEditView)view).DateNavigator;
                    var month = navigator.ViewInfo.ContentSize;
                    // Probes the navigator's content area on an 8-pixel grid, one point per 64
                    // pixels. For a 200×160 area that is 500 points across 25 columns. It keeps
                    // the first hit that reports 15 January and uses that cell's bounds.
                    var day = Enumerable.Range(0, month.Width * month.Height / 64).Select(i => navigator.CalcHitInfo(new Point(i % (month.Width / 8) * 8, i / (month.Width / 8) * 8)))
                        .First(hit => hit.HitDate == new DateTime(2024, 1, 15)).Cell.Bounds;
                    // Renders the whole navigator to a bitmap and returns only the pixels inside
                    // the day cell, so each call shows the cell's current state.
                    Func<Color[]> pixels = () =>
                    {
                        using (var image = new Bitmap(navigator.Width, navigator.Height))
                        {
                            navigator.DrawToBitmap(image, new Rectangle(Point.Empty, image.Size));
                            return Enumerable.Range(day.Left, day.Width).SelectMany(x => Enumerable.Range(day.Top, day.Height).Select(y => image.GetPixel(x, y))).ToArray();
                        }
                    };
                    // A pixel with brightness under 0.3 shows that something dark, such as the day
                    // number, is drawn in the cell.
                    Assert.Contains(pixels(), c => c.GetBrightness() < 0.3f);
                    var click = new MouseEventArgs(MouseButtons.Left, 1, day.X + day.Width / 2, day.Y + day.Height / 2, 0);
                    // OnMouseDown and OnMouseUp are protected, so reflection calls them at the
                    // cell centre to stand in for a real left click.
                    foreach (var handler in new[] { "OnMouseDown", "OnMouseUp" })
                        typeof(Control).GetMethod(handler, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(navigator, new object[] { click });
                    // A Khaki pixel in the cell after the click shows the day is drawn as
                    // selected.
                    Assert.Contains(pixels(), c => c.ToArgb() == Color.Khaki.ToArgb());
                    ((CalendarDayEditView)view).CalendarDayTypeID = 1;
                    AppFixture.Ok(view);
                });
                ((IDetailsViewEvents)Document(f).GetChildView(typeof(ICalendarDayDetailsView)).EventsHandler).OnEditCommand();
                // Only the clicked day is saved, so the click alone made the selection the OK
                // button stored.
                Assert.Equal(new DateTime(2024, 1, 15), new DataService<CalendarDay>(f.Database).GetAll().Single().Date);
            }
        }

        [Fact]
        public void EditingDayTypeKeepsItsValuesUntilTheWorkTimeTypeChanges()
        {
            using (var f = Start())
            {
                Open<ICalendarDayTypeMasterDetailsViewPresenter>(f);
                var md = Document(f);
                AddDayType(f, md.ListView, "F", 0);
                // Changes only From to 07:00. The stored WorkTime.From must become 420 minutes.
                f.Loader.Answers.Enqueue(view =>
                {
                    Time(view, "timeEditFrom", 7);
                    AppFixture.Ok(view);
                });
                Events(md.ListView).OnEditCommand();
                Assert.Equal(420, new DataService<CalendarDayType>(f.Database).GetAll().Single().WorkTime.From.Minutes);
                // Reopening the editor must show the saved 07:00 and the first day-type entry.
                // Switching the work-time type to index 1 then sets other values on save.
                f.Loader.Answers.Enqueue(view =>
                {
                    Assert.Equal(7, Find<TimeEdit>(view, "timeEditFrom").Time.Hour);
                    Assert.Equal(0, Find<ImageComboBoxEdit>(view, "cmbCalendarDayTypes").SelectedIndex);
                    Find<ImageComboBoxEdit>(view, "cmbWorkTimeType").SelectedIndex = 1;
                    AppFixture.Ok(view);
                });
                Events(md.ListView).OnEditCommand();
                var type = new DataService<CalendarDayType>(f.Database).GetAll().Single();
                // After the switch, the type is 1, DailyHoursLimit is 480 minutes (8 hours) and
                // DayDefEndOffset is 1. These are values the test never typed, so they come from
                // the change of work-time type.
                Assert.Equal((1, 480, 1), (type.WorkTime.Type, type.WorkTime.DailyHoursLimit.Minutes, type.DayDefEndOffset));
            }
        }

        [Fact]
        public void DayTypeDetailsShowCaptionsNotControlNames()
        {
            using (var f = Start())
            {
                Open<ICalendarDayTypeMasterDetailsViewPresenter>(f);
                var details = Document(f).GetChildView(typeof(ICalendarDayTypeDetailsView));
                // The layout items must show "Code:" and "Name:" captions, not the names of their
                // controls.
                Assert.Equal(("Code:", "Name:"), (Field<LayoutControlItem>(details, "itemCode").Text, Field<LayoutControlItem>(details, "itemName").Text));
            }
        }
    }
}
