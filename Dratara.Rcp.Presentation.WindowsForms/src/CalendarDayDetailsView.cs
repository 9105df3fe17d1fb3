/*
 * Shows a calendar's year read-only in a date navigator, with each stored calendar day painted in
 * its own colour. FillControls limits the navigator to the calendar's year, converts the days
 * through ToDayInfos, pushes them in and repaints. ClearControls replaces the day list with an
 * empty one. ToDayInfos is public and static, so the edit view paints its days the same way.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using DevExpress.XtraLayout;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Rcp.Application.Views.StandardView;
using Dratara.Rcp.Domain.Entities;

namespace Dratara.Rcp.Presentation.WindowsForms.Views
{
    /// <summary>The days of a calendar, each in the colour of its calendar day type.</summary>
    public class CalendarDayDetailsView : DetailsView, ICalendarDayDetailsView
    {
        private CustomDateNavigator dateNavigator;

        public CalendarDayDetailsView()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            dateNavigator = new CustomDateNavigator { Name = "dateNavigator" };
            layoutControl1.Controls.Add(dateNavigator);
            layoutControlGroup1.Items.Add(new LayoutControlItem { Control = dateNavigator, TextVisible = false, Location = new Point(0, 41), Size = new Size(400, 400) });
            Name = "CalendarDayDetailsView";
        }

        public IList<CustomDataNavigatorDayInfo> Days => dateNavigator.CalendarDaysInfo;

        public void FillControls(Calendar calendar, IList<CalendarDay> days)
        {
            // The range runs from 1 January to 31 December of the calendar's year.
            dateNavigator.StartDate = new DateTime(calendar.Year, 1, 1);
            dateNavigator.EndDate = new DateTime(calendar.Year, 12, 31);
            dateNavigator.UpdateCalendarDays(ToDayInfos(days));
            // Refresh repaints the control so the new day list is shown.
            dateNavigator.Refresh();
        }

        /// <summary>
        /// Each day's Color is an ARGB int, and Color.FromArgb reads alpha from the top byte. For
        /// example, 0xFF00FF00 gives opaque green. The list is materialised with ToList, so the
        /// source sequence is enumerated once.
        /// </summary>
        public static IList<CustomDataNavigatorDayInfo> ToDayInfos(IEnumerable<CalendarDay> days) =>
            days.Select(d => new CustomDataNavigatorDayInfo(d.Date, CustomDataNavigatorDayAppearance.Default.UseBackColor(Color.FromArgb(d.Color)))).ToList();

        public override void ClearControls() => dateNavigator.UpdateCalendarDays(new List<CustomDataNavigatorDayInfo>());
    }
}
