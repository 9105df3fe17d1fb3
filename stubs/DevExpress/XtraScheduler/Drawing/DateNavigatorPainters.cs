// Stand-in for DevExpress.XtraScheduler.Drawing.DateNavigatorPainterBase, DateNavigatorObjectPainter and DateNavigatorDayNumberCellInfo.
using DevExpress.XtraEditors.Calendar;
using DevExpress.XtraEditors.Drawing;

namespace DevExpress.XtraScheduler.Drawing
{
    public class DateNavigatorPainterBase : BaseControlPainter
    {
        protected virtual CalendarObjectPainterBase GetCalendarPainter() => new DateNavigatorObjectPainter();
    }

    public class DateNavigatorObjectPainter : CalendarObjectPainterBase { }

    public class DateNavigatorDayNumberCellInfo : CalendarCellViewInfo
    {
        public bool Bold { get; set; }
        public bool HotTrack { get; set; }
    }
}
