// Stand-in for DevExpress.XtraEditors.Calendar.CalendarControlObjectInfoArgs.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;

namespace DevExpress.XtraEditors.Calendar
{
    public class CalendarControlObjectInfoArgs
    {
        public GraphicsCache Cache { get; set; }
        public Graphics Graphics => Cache.Graphics;
        public CalendarObjectViewInfo ViewInfo { get; set; }
        public ICalendarControl Calendar { get; set; }
    }
}
