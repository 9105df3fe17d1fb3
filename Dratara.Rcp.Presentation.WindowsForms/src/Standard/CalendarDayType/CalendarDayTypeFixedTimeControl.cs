/*
 * Edits a fixed working time as a from and a to time of day, and lets the host replace both
 * labels. Each time is stored in a TimeEdit as DateTime.MinValue plus the span and read back as
 * TimeOfDay, and null means empty.
 */
using System;
using Dratara.Rcp.Domain.Entities;

namespace Dratara.Rcp.Presentation.WindowsForms.Views.Standard.CalendarDayType
{
    public partial class CalendarDayTypeFixedTimeControl : DevExpress.XtraEditors.XtraUserControl
    {
        public CalendarDayTypeFixedTimeControl()
        {
            InitializeComponent();
        }

        public TimeValue From
        {
            get { return timeEditFrom.EditValue == null ? null : TimeValue.FromTimeSpan(timeEditFrom.Time.TimeOfDay); }
            set { timeEditFrom.EditValue = value == null ? null : (object)(DateTime.MinValue + value.ToTimeSpan()); }
        }

        public TimeValue To
        {
            get { return timeEditTo.EditValue == null ? null : TimeValue.FromTimeSpan(timeEditTo.Time.TimeOfDay); }
            set { timeEditTo.EditValue = value == null ? null : (object)(DateTime.MinValue + value.ToTimeSpan()); }
        }

        public string LabelFrom { set { labelFrom.Text = value; } }
        public string LabelTo { set { labelTo.Text = value; } }
    }
}
