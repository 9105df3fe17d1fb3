/*
 * Edits a shift setup made of the number of shifts, picked from the combo's fixed items 1 to 4,
 * and the first shift's start time. The start time is stored as DateTime.MinValue plus its span
 * and read back as TimeOfDay.
 */
using System;
using Dratara.Rcp.Domain.Entities;

namespace Dratara.Rcp.Presentation.WindowsForms.Views.Standard.CalendarDayType
{
    public partial class CalendarDayTypeShiftsTimeControl : DevExpress.XtraEditors.XtraUserControl
    {
        public CalendarDayTypeShiftsTimeControl()
        {
            InitializeComponent();
        }

        public int ShiftNumber
        {
            // 0 stands for "none chosen": the getter turns a missing or non-int value into 0, and
            // the setter turns 0 back into null.
            get { return cmbShiftNumber.EditValue is int number ? number : 0; }
            set { cmbShiftNumber.EditValue = value == 0 ? null : (object)value; }
        }

        public TimeValue FirstShiftStartTime
        {
            get { return timeEditFirstShiftStartTime.EditValue == null ? null : TimeValue.FromTimeSpan(timeEditFirstShiftStartTime.Time.TimeOfDay); }
            set { timeEditFirstShiftStartTime.EditValue = value == null ? null : (object)(DateTime.MinValue + value.ToTimeSpan()); }
        }

        public string LabelShiftNumber { set { labelShiftNumber.Text = value; } }
        public string LabelFirstShiftStartTime { set { labelFirstShiftStartTime.Text = value; } }
    }
}
