// Stand-in for DevExpress.XtraEditors.Calendar.CalendarHeaderViewInfo and CalendarObjectViewInfo.
using System;
using System.Collections.Generic;
using System.Drawing;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;

namespace DevExpress.XtraEditors.Calendar
{
    public class CalendarHeaderViewInfo
    {
        public Rectangle ContentBounds { get; set; }
    }

    public class CalendarObjectViewInfo
    {
        public DateTime CurrentDate { get; set; }
        public CalendarHeaderViewInfo Header { get; } = new CalendarHeaderViewInfo();
        public List<CalendarCellViewInfo> WeekDayCells { get; } = new List<CalendarCellViewInfo>();
        public List<CalendarCellViewInfo> DayCells { get; } = new List<CalendarCellViewInfo>();
    }
}
