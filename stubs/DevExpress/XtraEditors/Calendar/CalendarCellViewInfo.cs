// Stand-in for DevExpress.XtraEditors.Calendar.CalendarCellViewInfo and DevExpress.Utils.Drawing.ObjectState.
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;

namespace DevExpress.XtraEditors.Calendar
{
    public class CalendarCellViewInfo
    {
        public DateTime Date { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public ObjectState State { get; set; }
        public bool Selected { get; set; }
        public bool IsHighlighted { get; set; }
        public bool Holiday { get; set; }
        public bool IsActive { get; set; } = true;
        public Rectangle Bounds { get; set; }
        public Rectangle TextBounds { get; set; }
        public string Text { get; set; }
    }
}
namespace DevExpress.Utils.Drawing
{
    [Flags] public enum ObjectState { Normal = 0, Hot = 1, Pressed = 2, Disabled = 4, Selected = 8 }
}
