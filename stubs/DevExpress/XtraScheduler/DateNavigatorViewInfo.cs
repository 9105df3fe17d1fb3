// Stand-in for DevExpress.XtraScheduler.DateNavigatorCalendarViewInfo and DateNavigatorViewInfo.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Calendar;
using DevExpress.XtraEditors.Drawing;

namespace DevExpress.XtraScheduler
{
    public class DateNavigatorCalendarViewInfo
    {
        public Padding MonthHeaderPadding { get; set; }
        public Padding CellPadding { get; set; }
        public Padding Padding { get; set; }
        public Padding HeaderPadding { get; set; }
        public Padding Margin { get; set; }
        public int CalendarVerticalIndent { get; set; }
        public int CalendarHorizontalIndent { get; set; }
        public DateTime DateTime { get; set; }
        public DateTime StartDate { get; set; }
        public int ColumnCount { get; set; }
        public int RowCount { get; set; }
    }

    public class DateNavigatorViewInfo
    {
        public DateNavigatorCalendarViewInfo Calendar { get; } = new DateNavigatorCalendarViewInfo();
        public Size ContentSize { get; internal set; } = new Size(170, 160);
    }
}
