using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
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

        public void FillCalendarDayTypes(IList<CalendarDayType> calendarDayTypes) => lueCalendarDayType.Properties.DataSource = calendarDayTypes;

        public void FillControls(Calendar calendar, IList<CalendarDay> days)
        {
            calendarDayEditControl.SetDateRange(calendar.Year, false);
            DateNavigator.UpdateCalendarDays(CalendarDayDetailsView.ToDayInfos(days));
        }

        public DateTime[] SelectedDates => DateNavigator.Selection;

        public int? CalendarDayTypeID
        {
            get => lueCalendarDayType.EditValue.AsNullableIntValue();
            set => lueCalendarDayType.EditValue = value;
        }

        public override void ShowValidatingErrors(ValidationResult validationResult) => ShowErrors(validationResult, lueCalendarDayType);
    }
}
