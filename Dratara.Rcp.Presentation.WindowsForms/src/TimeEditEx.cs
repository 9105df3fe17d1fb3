using DevExpress.XtraEditors.Controls;
using System;

namespace Dratara.Rcp.Presentation.WindowsForms.Views
{
    public class TimeEditEx : DevExpress.XtraEditors.TimeEdit
    {
        public override object EditValue
        {
            get { return base.EditValue; }
            set
            {
                // The base editor only ever receives a TimeSpan; anything that is neither a date
                // nor a duration, including null, becomes zero.
                if (value is DateTime)
                {
                    DateTime dateTimeEditValue = (DateTime)value;
                    // The duration takes all ticks since 0001-01-01, so the date part is kept as
                    // whole days, not just the time of day.
                    base.EditValue = new TimeSpan(dateTimeEditValue.Ticks);
                }
                else if (value is TimeSpan)
                    base.EditValue = value;
                else if (value is string)
                    base.EditValue = new TimeSpan(0, 0, 0);
                else
                    base.EditValue = new TimeSpan(0, 0, 0);
            }
        }
    }
}
