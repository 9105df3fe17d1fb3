/*
 * Hosts the date navigator in a vertically scrolling panel below the toolbar. SetDateRange
 * switches the navigator between one calendar year and a continuous 2000–2049 range, and the size
 * handler keeps the panel's scroll height in step with the navigator.
 */
namespace Dratara.Rcp.Presentation.WindowsForms.Views
{
    using System;
    using System.Windows.Forms;

    public partial class CalendarDayEditControl:UserControl
    {
        public CalendarDayEditControl()
        {
            this.InitializeComponent();
            // Replaces the designer's dates with a one-day range until SetDateRange is called.
            this.DateNavigator.StartDate = new DateTime(2000, 1, 1);
            this.DateNavigator.EndDate = new DateTime(2000, 1, 1);
        }

        public void SetDateRange(int year, bool isContinuousCalendar)
        {
            this.DateNavigator.IsContinuousCalendar = isContinuousCalendar;

            this.DateNavigator.BeginUpdate();

            if (isContinuousCalendar)
            {
                this.DateNavigator.StartDate = new DateTime(2000, 1, 1);
                this.DateNavigator.DateTime = DateTime.Now.Date;
                this.DateNavigator.ShowTodayButton = true;
                this.DateNavigator.EndDate = new DateTime(2049, 12, 31);
            }
            else
            {
                // For example, year 2024 gives 2024-01-01 to 2024-12-31. In continuous mode year
                // is ignored.
                this.DateNavigator.StartDate = new DateTime(year, 1, 1);
                this.DateNavigator.EndDate = new DateTime(year, 12, 31);
            }

            this.DateNavigator.EndUpdate();
        }

        private void DateNavigatorSizeChanged(object sender, EventArgs e)
        {
            // A zero width leaves horizontal scrolling off, so the panel scrolls vertically once
            // the navigator needs more height.
            this.xtraScrollableControl1.AutoScrollMinSize = new System.Drawing.Size(0, this.DateNavigator.MinHeightToDisplayAllCalendars);
        }
    }
}
