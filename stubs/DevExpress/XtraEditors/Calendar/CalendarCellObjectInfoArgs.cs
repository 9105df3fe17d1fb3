// Stand-in for DevExpress.XtraEditors.Calendar.CalendarPaintStyle and CalendarCellObjectInfoArgs.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils.Drawing;

namespace DevExpress.XtraEditors.Calendar
{
    public class CalendarPaintStyle
    {
        public ICalendarControl Calendar { get; set; }
        public UserLookAndFeel LookAndFeel { get; set; }
    }

    public class CalendarCellObjectInfoArgs
    {
        public GraphicsCache Cache { get; set; }
        public CalendarCellViewInfo ViewInfo { get; set; }
        public CalendarPaintStyle PaintStyle { get; set; }
    }
}
