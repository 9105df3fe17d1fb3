// Stand-in for DevExpress.XtraScheduler.Drawing.DateNavigatorPainterBase.
using DevExpress.XtraEditors.Calendar;
using DevExpress.XtraEditors.Drawing;

namespace DevExpress.XtraScheduler.Drawing
{
    public class DateNavigatorPainterBase : BaseControlPainter
    {
        protected virtual CalendarObjectPainterBase GetCalendarPainter() => new DateNavigatorObjectPainter();
        internal CalendarObjectPainterBase CalendarPainter => GetCalendarPainter();
    }
}
