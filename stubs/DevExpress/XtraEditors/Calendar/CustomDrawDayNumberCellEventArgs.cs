// Stand-in for DevExpress.XtraEditors.Calendar.CustomDrawDayNumberCellEventArgs.
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;

namespace DevExpress.XtraEditors.Calendar
{
    public class CustomDrawDayNumberCellEventArgs : EventArgs
    {
        public CustomDrawDayNumberCellEventArgs(GraphicsCache cache, CalendarCellViewInfo viewInfo, object painter) { Cache = cache; ViewInfo = viewInfo; }
        public GraphicsCache Cache { get; }
        public Graphics Graphics => Cache.Graphics;
        public CalendarCellViewInfo ViewInfo { get; }
        public Rectangle Bounds => ViewInfo.Bounds;
        public ObjectState State { get; set; }
        public AppearanceObject Style { get; } = new AppearanceObject();
        public bool Handled { get; set; }
    }
}
