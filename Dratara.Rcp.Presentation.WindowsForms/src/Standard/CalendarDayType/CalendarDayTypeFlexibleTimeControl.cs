/*
 * Edits a daily hours limit with a TimeEdit. The value is read back as TimeOfDay, so it is kept as
 * a span under 24 hours, and null means not set.
 */
using System;
using Dratara.Rcp.Domain.Entities;

namespace Dratara.Rcp.Presentation.WindowsForms.Views.Standard.CalendarDayType
{
    public partial class CalendarDayTypeFlexibleTimeControl : DevExpress.XtraEditors.XtraUserControl
    {
        public CalendarDayTypeFlexibleTimeControl()
        {
            InitializeComponent();
        }

        public TimeValue DailyHoursLimit
        {
            get { return timeEditDailyHoursLimit.EditValue == null ? null : TimeValue.FromTimeSpan(timeEditDailyHoursLimit.Time.TimeOfDay); }
            set { timeEditDailyHoursLimit.EditValue = value == null ? null : (object)(DateTime.MinValue + value.ToTimeSpan()); }
        }

        public string LabelDailyHoursLimit { set { labelDailyHoursLimit.Text = value; } }
    }
}
