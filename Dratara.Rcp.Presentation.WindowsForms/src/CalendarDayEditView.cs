/*
 * Lets the user select days of a calendar's year in a date navigator and give them a calendar day
 * type chosen from a lookup. The constructor turns each selection button into a predicate over
 * dates: all days, Monday to Friday, weekends, or a country's fixed holidays. Each predicate goes
 * to SelectByPredicate for the navigator's year. FillControls sets that year and paints existing
 * days with CalendarDayDetailsView.ToDayInfos. The caller then reads SelectedDates and
 * CalendarDayTypeID.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Rcp.Application.Views.StandardView;
using Dratara.Rcp.Domain.Entities;

namespace Dratara.Rcp.Presentation.WindowsForms.Views
{
    /// <summary>The days of a calendar: the days selected get the calendar day type chosen.</summary>
    public class CalendarDayEditView : EditView, ICalendarDayEditView, IEmployeeCalendarDayEditView
    {
        private LayoutControl layoutControl1;
        private CalendarDayEditControl calendarDayEditControl;
        private LookUpEdit lueCalendarDayType;

        public CalendarDayEditView()
        {
            InitializeComponent();
            var c = calendarDayEditControl;
            c.btnSelectAll.ItemClick += (s, e) => SelectDays(d => true);
            c.btnSelectFromMondayToFriday.ItemClick += (s, e) => SelectDays(d => d.DayOfWeek != DayOfWeek.Saturday && d.DayOfWeek != DayOfWeek.Sunday);
            c.btnSelectWeekends.ItemClick += (s, e) => SelectDays(d => d.DayOfWeek == DayOfWeek.Saturday || d.DayOfWeek == DayOfWeek.Sunday);
            // Clearing empties the navigator's selected ranges directly instead of going through
            // SelectDays.
            c.btnClearSelection.ItemClick += (s, e) => DateNavigator.SelectedRanges.Clear();
            Holidays(c.btnInsertPolishHolidays, "1.1 6.1 1.5 3.5 15.8 1.11 11.11 25.12 26.12");
            Holidays(c.btnInsertItalianHolidays, "1.1 6.1 25.4 1.5 2.6 15.8 1.11 8.12 25.12 26.12");
            Holidays(c.btnInsertSerbianHolidays, "1.1 2.1 7.1 15.2 16.2 1.5 2.5 11.11");
            Holidays(c.btnInsertUkrainianHolidays, "1.1 8.3 1.5 8.5 28.6 15.7 24.8 1.10 25.12");
        }

        /// <summary>
        /// The year is taken from the navigator's StartDate, so FillControls must have set the date
        /// range before any selection button is used.
        /// </summary>
        private void SelectDays(Func<DateTime, bool> predicate) => DateNavigator.SelectByPredicate(DateNavigator.StartDate.Year, predicate);

        /// <summary>Selects the country's fixed-date public holidays, given as day.month.</summary>
        private void Holidays(BarButtonItem button, string dates)
        {
            // Each space-separated token is split on the dot and read day first, so "25.12"
            // becomes (25, 12). Parsing runs once, in the constructor. A malformed token throws
            // FormatException there, not on click.
            var days = dates.Split(' ').Select(d => d.Split('.')).Select(p => (int.Parse(p[0]), int.Parse(p[1]))).ToList();
            // Only day and month are compared, so the same dates match in whatever year the
            // navigator shows.
            button.ItemClick += (s, e) => SelectDays(d => days.Contains((d.Day, d.Month)));
        }

        private void InitializeComponent()
        {
            layoutControl1 = new LayoutControl { Name = "layoutControl1", Dock = DockStyle.Fill };
            calendarDayEditControl = new CalendarDayEditControl { Name = "calendarDayEditControl" };
            lueCalendarDayType = new LookUpEdit { Name = "lueCalendarDayType", Tag = "CalendarDayType" };
            lueCalendarDayType.Properties.DisplayMember = nameof(CalendarDayType.Name);
            lueCalendarDayType.Properties.ValueMember = nameof(CalendarDayType.ID);
            lueCalendarDayType.Properties.Columns.Add(new LookUpColumnInfo(nameof(CalendarDayType.Name)));
            layoutControl1.Controls.AddRange(new Control[] { calendarDayEditControl, lueCalendarDayType });
            var root = new LayoutControlGroup { GroupBordersVisible = false, TextVisible = false };
            root.Items.AddRange(new BaseLayoutItem[]
            {
                new LayoutControlItem { Control = lueCalendarDayType, Text = "Calendar day type", Location = new Point(0, 0), Size = new Size(900, 24) },
                new LayoutControlItem { Control = calendarDayEditControl, TextVisible = false, Location = new Point(0, 24), Size = new Size(900, 420) }
            });
            layoutControl1.Root = root;
            Controls.Add(layoutControl1);
            layoutControl1.BringToFront();
            Name = "CalendarDayEditView";
            Size = new Size(920, 520);
        }

        public CustomDateNavigator DateNavigator => calendarDayEditControl.DateNavigator;

        /// <summary>
        /// The lookup is set up to show CalendarDayType.Name and return CalendarDayType.ID as its
        /// value.
        /// </summary>
        public void FillCalendarDayTypes(IList<CalendarDayType> calendarDayTypes) => lueCalendarDayType.Properties.DataSource = calendarDayTypes;

        public void FillControls(Calendar calendar, IList<CalendarDay> days)
        {
            calendarDayEditControl.SetDateRange(calendar.Year, false);
            DateNavigator.UpdateCalendarDays(CalendarDayDetailsView.ToDayInfos(days));
        }

        public DateTime[] SelectedDates => DateNavigator.Selection;

        public int? CalendarDayTypeID
        {
            // The editor value is read through AsNullableIntValue as an int?. Setting null clears
            // the chosen type.
            get => lueCalendarDayType.EditValue.AsNullableIntValue();
            set => lueCalendarDayType.EditValue = value;
        }

        /// <summary>
        /// Validation errors are marked only on the day type lookup.
        /// </summary>
        public override void ShowValidatingErrors(ValidationResult validationResult) => ShowErrors(validationResult, lueCalendarDayType);
    }
}
