// Stand-in for DevExpress.XtraEditors.Calendar.CalendarObjectPainterBase.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;

namespace DevExpress.XtraEditors.Calendar
{
    public class CalendarObjectPainterBase
    {
        protected virtual void DrawContent(CalendarControlObjectInfoArgs info) { }
        protected virtual void DrawDayCell(CalendarCellObjectInfoArgs info) { }
        protected virtual void DrawDayCells(CalendarControlObjectInfoArgs info) { }
        protected virtual void DrawHeader(CalendarControlObjectInfoArgs info) { }
        protected virtual void DrawWeekDayAbbreviation(CalendarControlObjectInfoArgs info, CalendarCellViewInfo cell) { }
    }
}
