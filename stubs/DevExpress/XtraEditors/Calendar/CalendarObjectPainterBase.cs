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
        /// <summary>Draws one month: its header, the week day names and the day cells.</summary>
        public void DrawObject(CalendarControlObjectInfoArgs info) => DrawContent(info);

        protected virtual void DrawContent(CalendarControlObjectInfoArgs info)
        {
            DrawHeader(info);
            foreach (var cell in info.ViewInfo.WeekDayCells)
                DrawWeekDayAbbreviation(info, cell);
            DrawDayCells(info);
        }

        /// <summary>
        /// Uses fixed system colors rather than the skin; DevExpress paints day cells through the
        /// current look and feel.
        /// </summary>
        protected virtual void DrawDayCell(CalendarCellObjectInfoArgs info)
        {
            var cell = info.ViewInfo;
            if (cell.Selected)
                info.Cache.FillRectangle(info.Cache.GetSolidBrush(SystemColors.Highlight), cell.Bounds);
            var color = cell.Selected ? SystemColors.HighlightText : !cell.IsActive ? SystemColors.GrayText : cell.Appearance.ForeColor.IsEmpty ? SystemColors.ControlText : cell.Appearance.ForeColor;
            cell.Appearance.DrawString(info.Cache, cell.Text, cell.TextBounds, info.Cache.GetSolidBrush(color));
        }

        protected virtual void DrawDayCells(CalendarControlObjectInfoArgs info)
        {
            var style = new CalendarPaintStyle { Calendar = info.Calendar, LookAndFeel = UserLookAndFeel.Default };
            foreach (var cell in info.ViewInfo.DayCells)
                DrawDayCell(new CalendarCellObjectInfoArgs { Cache = info.Cache, ViewInfo = cell, PaintStyle = style });
        }

        protected virtual void DrawHeader(CalendarControlObjectInfoArgs info) =>
            info.Graphics.DrawString(info.ViewInfo.CurrentDate.ToString("MMMM yyyy"), info.Calendar.Appearance.Font, SystemBrushes.ControlText, info.ViewInfo.Header.ContentBounds, info.Calendar.CalendarAppearance.Header.GetStringFormat(TextOptions.DefaultOptionsCenteredWithEllipsis));

        protected virtual void DrawWeekDayAbbreviation(CalendarControlObjectInfoArgs info, CalendarCellViewInfo cell) =>
            info.Calendar.Appearance.DrawString(info.Cache, cell.Text, cell.Bounds, SystemBrushes.ControlText);
    }
}
