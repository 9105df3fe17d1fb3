// Stand-in for the DevExpress.XtraEditors.Calendar painting classes (CalendarObjectPainterBase, CalendarCellViewInfo, CalendarCellObjectInfoArgs, CalendarControlObjectInfoArgs, CustomDrawDayNumberCellEventArgs) and DateRange, DateRangeCollection; the DateNavigator stand-in draws with a MonthCalendar and does not call these hooks.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;

namespace DevExpress.XtraEditors.Calendar
{
    public class DateRange
    {
        public DateRange(DateTime date) : this(date, date.AddDays(1)) { }
        public DateRange(DateTime start, DateTime end) { StartDate = start; EndDate = end; }
        public DateTime StartDate { get; }
        public DateTime EndDate { get; }
    }

    public class DateRangeCollection : Collection<DateRange>
    {
        int updating;
        internal event Action Changed;
        public void BeginUpdate() => updating++;
        public void EndUpdate() { if (--updating == 0) Changed?.Invoke(); }
        public void AddRange(IEnumerable<DateRange> ranges) { updating++; foreach (var r in ranges) Add(r); EndUpdate(); }
        protected override void InsertItem(int index, DateRange item) { base.InsertItem(index, item); if (updating == 0) Changed?.Invoke(); }
        protected override void ClearItems() { base.ClearItems(); if (updating == 0) Changed?.Invoke(); }
    }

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

    public class CalendarHeaderViewInfo
    {
        public Rectangle ContentBounds { get; set; }
    }

    public class CalendarObjectViewInfo
    {
        public DateTime CurrentDate { get; set; }
        public CalendarHeaderViewInfo Header { get; } = new CalendarHeaderViewInfo();
        public List<CalendarCellViewInfo> DayCells { get; } = new List<CalendarCellViewInfo>();
    }

    public class CalendarAppearance
    {
        public AppearanceObject Header { get; } = new AppearanceObject();
    }

    public interface ICalendarControl
    {
        AppearanceObject Appearance { get; }
        CalendarAppearance CalendarAppearance { get; }
    }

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

    public class CalendarControlObjectInfoArgs
    {
        public GraphicsCache Cache { get; set; }
        public Graphics Graphics => Cache.Graphics;
        public CalendarObjectViewInfo ViewInfo { get; set; }
        public ICalendarControl Calendar { get; set; }
    }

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

    public class CalendarObjectPainterBase
    {
        protected virtual void DrawContent(CalendarControlObjectInfoArgs info) { }
        protected virtual void DrawDayCell(CalendarCellObjectInfoArgs info) { }
        protected virtual void DrawDayCells(CalendarControlObjectInfoArgs info) { }
        protected virtual void DrawHeader(CalendarControlObjectInfoArgs info) { }
        protected virtual void DrawWeekDayAbbreviation(CalendarControlObjectInfoArgs info, CalendarCellViewInfo cell) { }
    }
}
namespace DevExpress.Utils.Drawing
{
    [Flags] public enum ObjectState { Normal = 0, Hot = 1, Pressed = 2, Disabled = 4, Selected = 8 }
}
