// Stand-in for DevExpress.XtraScheduler.Drawing.DateNavigatorDayNumberCellInfo.
using DevExpress.XtraEditors.Calendar;

namespace DevExpress.XtraScheduler.Drawing
{
    public class DateNavigatorDayNumberCellInfo : CalendarCellViewInfo
    {
        public bool Bold { get; set; }
        public bool HotTrack { get; set; }
    }
}
