// Stand-in for DevExpress.XtraEditors.Calendar.CalendarAppearance and ICalendarControl.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;

namespace DevExpress.XtraEditors.Calendar
{
    public class CalendarAppearance
    {
        public AppearanceObject Header { get; } = new AppearanceObject();
    }

    public interface ICalendarControl
    {
        AppearanceObject Appearance { get; }
        CalendarAppearance CalendarAppearance { get; }
    }
}
