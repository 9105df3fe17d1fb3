// Stand-in for DevExpress.XtraScheduler.Drawing.DateNavigatorObjectPainter.
using DevExpress.XtraEditors.Calendar;

namespace DevExpress.XtraScheduler.Drawing
{
    public class DateNavigatorObjectPainter : CalendarObjectPainterBase { }
}
