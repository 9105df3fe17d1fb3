/*
 * A DevExpress date navigator that shows the months from StartDate to EndDate in a grid sized to
 * the control's width, and paints each day cell from a per-date appearance list. Callers fill
 * CalendarDaysInfo through UpdateCalendarDays and set StartDate. The StartDate setter moves the
 * calendar view to the first of that month. CreatePainter chains to a nested painter that keeps a
 * reference to this navigator and reads its dates, day list and flags on every paint. The helper
 * types below hold each day's date and a mutable appearance, and the extension methods configure
 * that appearance fluently.
 */
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Calendar;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.Drawing;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Dratara.Application.Presenters.Core;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Rcp.Presentation.WindowsForms.Properties;

namespace Dratara.Rcp.Presentation.WindowsForms.Views
{
    /// <summary>
    /// Day cells are styled from CalendarDaysInfo, and months that fall outside StartDate..EndDate
    /// are left unpainted.
    /// </summary>
    public class CustomDateNavigator : DateNavigator
    {
        /// <summary>
        /// Fallback size, used only when ViewInfo.Calendar is null; with the indents set in the
        /// constructor, a content size of 160 by 167 computes to these same 185 by 170.
        /// </summary>
        private const int DEFAULT_CALENDAR_WIDTH = 185;
        private const int DEFAULT_CALENDAR_HEIGHT = 170;
        
        /// <summary>
        /// Holds the value exactly as assigned; the calendar view gets the FilterDate result
        /// instead, so the two can differ.
        /// </summary>
        private DateTime _startDate;

        /// <summary>
        /// The two indents set here are added into CalculateCalendarWidth and
        /// CalculateCalendarHeight, so changing them changes the column count and
        /// MinHeightToDisplayAllCalendars.
        /// </summary>
        public CustomDateNavigator()
        {
            ViewInfo.Calendar.MonthHeaderPadding = new Padding(2);
            ViewInfo.Calendar.CellPadding = new Padding(3);
            ViewInfo.Calendar.Padding = new Padding(0);
            ViewInfo.Calendar.HeaderPadding = new Padding(0);
            ViewInfo.Calendar.Margin = new Padding(0);
            ViewInfo.Calendar.CalendarVerticalIndent = 3;
            ViewInfo.Calendar.CalendarHorizontalIndent = 26;
        }

        #region Fields
        /// <summary>
        /// Read by the painter on every paint; replacing it through UpdateCalendarDays does not
        /// itself trigger a repaint.
        /// </summary>
        public IList<CustomDataNavigatorDayInfo> CalendarDaysInfo;
        #endregion

        #region Properties

        /// <summary>
        /// Keeps the time of day and moves only the day to 1, so the 17th at 14:30 becomes the 1st
        /// at 14:30.
        /// </summary>
        internal static DateTime GetFirstMonthDate(DateTime date)
        {
            return new DateTime(date.Year, date.Month, 1, date.Hour, date.Minute, date.Second, date.Millisecond);
        }

        public DateTime StartDate
        {
            get { return _startDate; }
            // Every assignment, even of an unchanged value, reruns OnStartDateChanged and raises
            // DateTimeChanged.
            set
            {
                _startDate = value;
                OnStartDateChanged(_startDate);
            }
        }

        protected virtual void OnStartDateChanged(DateTime value)
        {
            // The filtered value goes to the view's DateTime, and StartDate is then derived from
            // it as the first of that month.
            value = FilterDate(value);
            ViewInfo.Calendar.DateTime = value;
            ViewInfo.Calendar.StartDate = GetFirstMonthDate(ViewInfo.Calendar.DateTime);
            // Layout is recomputed here only when no window handle exists yet.
            if (!IsHandleCreated)
                LayoutChangedCore(true);

            RaiseDateTimeChanged();
        }

        /// <summary>
        /// A plain property: setting it causes no layout or repaint, yet MonthsCount and the
        /// painter's range check read it.
        /// </summary>
        public DateTime EndDate { get; set; }

        /// <summary>
        /// When false, the painter draws its own month-and-year header; when true, the base header
        /// is drawn.
        /// </summary>
        public bool IsContinuousCalendar { get; set; }
        
        #endregion
        
        #region Methods

        /// <summary>
        /// Starts the painter chain: the control painter returns CustomDateNavigatorPainter bound
        /// to this instance.
        /// </summary>
        protected override BaseControlPainter CreatePainter()
        {
            return new CustomBaseControlPainterDateNavigator(this);
        }

        public void UpdateCalendarDays(IList<CustomDataNavigatorDayInfo> calendarDaysInfo)
        {
            CalendarDaysInfo = calendarDaysInfo;
        }

        /// <summary>
        /// Returns the start unchanged, so this hook does not alter the selection start.
        /// </summary>
        protected override DateTime AdjustSelectionStart(DateTime start, DateTime end)
        {
            return start;
        }

        /// <summary>
        /// Returns the end unchanged, for the same reason as AdjustSelectionStart.
        /// </summary>
        protected override DateTime AdjustSelectionEnd(DateTime start, DateTime end)
        {
            return end;
        }
        
        /// <summary>
        /// Replaces the selection with one single-day range per date that CalendarHelper returns
        /// for the year and predicate.
        /// </summary>
        public void SelectByPredicate(int year, Func<DateTime, bool> predicate = null)
        {
            // The clear runs before BeginUpdate, so it is not batched with the additions below.
            SelectedRanges.Clear();
            var dates = CalendarHelper.SelectDatesByPredicate(year, predicate);

            SelectedRanges.BeginUpdate();
            var ranges = dates.Select(date => new DateRange(date)).ToList();
            SelectedRanges.AddRange(ranges);
            SelectedRanges.EndUpdate();
        }
        
        /// <summary>
        /// Same as the year overload but for an explicit range. A wait dialog shows while the dates
        /// are computed, and the clear runs inside the update batch.
        /// </summary>
        public void SelectByPredicate(DateTime startDate, DateTime endDate, Func<DateTime, bool> predicate = null)
        {
            var waitDialog = new DevExpress.Utils.WaitDialogForm(StandardWaitDialogMessages.PleaseWaitTitle);
            waitDialog.SetCaption(StandardWaitDialogMessages.LoadingDataText);

            SelectedRanges.BeginUpdate();
            SelectedRanges.Clear();
            var dates = CalendarHelper.SelectDatesByPredicate(startDate, endDate, predicate);
            var ranges = dates.Select(date => new DateRange(date)).ToList();
            SelectedRanges.AddRange(ranges);
            SelectedRanges.EndUpdate();
            waitDialog.Close();
        }

        /// <summary>
        /// For example, a calendar height of 170 with 4 rows gives 680.
        /// </summary>
        public int MinHeightToDisplayAllCalendars => CalendarHeight * CalendarRowsCount;

        #endregion
        
        /// <summary>
        /// Copies the computed column and row counts into the calendar view info.
        /// </summary>
        private void AdjustViewMonthsCount()
        {
            ViewInfo.Calendar.ColumnCount = CalendarColumnsCount;
            ViewInfo.Calendar.RowCount = CalendarRowsCount;
        }
        
        /// <summary>
        /// Rounds up so a partial last row still counts: 13 months in 3 columns gives ceil(4.33) =
        /// 5 rows.
        /// </summary>
        public int CalendarRowsCount => (int)Math.Ceiling((double)MonthsCount / CalendarColumnsCount);

        public int MonthsCount => CalendarHelper.GetNumberOfMonthsBetweenDates(StartDate, EndDate);

        /// <summary>
        /// Rounds down to the calendars that fit completely: a width of 600 with a calendar width
        /// of 185 gives floor(3.24) = 3.
        /// </summary>
        public int CalendarColumnsCount => (int)Math.Floor((double)Width / CalendarWidth);

        public int CalendarWidth => CalculateCalendarWidth();

        private int CalculateCalendarWidth()
        {
            if (ViewInfo.Calendar != null)
            {
                // Content width plus the horizontal indent of 26 minus 1; a content width of 160
                // yields 185.
                return ViewInfo.ContentSize.Width + ViewInfo.Calendar.CalendarHorizontalIndent - 1;
            }
            return DEFAULT_CALENDAR_WIDTH;
        }

        public int CalendarHeight => CalculateCalendarHeight();

        private int CalculateCalendarHeight()
        {
            if (ViewInfo.Calendar != null)
            {
                // Content height plus the vertical indent of 3; a content height of 167 yields
                // 170.
                return ViewInfo.ContentSize.Height + ViewInfo.Calendar.CalendarVerticalIndent;
            }
            return DEFAULT_CALENDAR_HEIGHT;
        }
        
        private static void DrawMonthUnderline(CalendarControlObjectInfoArgs info)
        {
            var rect = info.ViewInfo.Header.ContentBounds;
            rect.Y += 40;
            var p = new Pen(Brushes.Gainsboro)
            {
                Width = 0.1f
            };
            var point1 = new Point(rect.X, rect.Y);
            var point2 = new Point(rect.X + info.ViewInfo.Header.ContentBounds.Width, rect.Y);
            info.Graphics.DrawLine(p, point1, point2);
        }

        /// <summary>
        /// Exists only to hand the navigator to the calendar painter it creates.
        /// </summary>
        public class CustomBaseControlPainterDateNavigator : DateNavigatorPainterBase
        {
            private readonly CustomDateNavigator _navigator;

            public CustomBaseControlPainterDateNavigator(CustomDateNavigator navigator)
            {
                _navigator = navigator;
            }

            protected override CalendarObjectPainterBase GetCalendarPainter()
            {
                return new CustomDateNavigatorPainter(_navigator);
            }
        }

        /// <summary>
        /// Paints day cells and headers from the owning navigator's state instead of the base
        /// appearance alone.
        /// </summary>
        private class CustomDateNavigatorPainter : DateNavigatorObjectPainter
        {
            private readonly CustomDateNavigator _dataNavigator = new CustomDateNavigator();

            public CustomDateNavigatorPainter(CustomDateNavigator calendar)
            {
                // The navigator passed in replaces the field's initial value, so all reads below
                // go to the owning control.
                _dataNavigator = calendar;
            }

            protected override void DrawContent(CalendarControlObjectInfoArgs info)
            {
                // Months whose current date lies before StartDate or after EndDate are skipped
                // entirely, so no days are drawn there.
                if (DateExceededRange(info.ViewInfo.CurrentDate))
                    return;

                base.DrawContent(info);
            }

            private bool DateExceededRange(DateTime date)
            {
                return date < _dataNavigator.StartDate || date > _dataNavigator.EndDate;
            }

            /// <summary>
            /// A selected or highlighted cell gets a hot-track border and a Khaki fill. An
            /// unselected cell that has a day entry gets the entry's background, optional border
            /// and optional image. A drawn image ends the method early.
            /// </summary>
            protected override void DrawDayCell(CalendarCellObjectInfoArgs info)
            {
                var cell = info.ViewInfo;
                // Never null: a missing entry comes back as a fresh Empty instance with default
                // appearance.
                CustomDataNavigatorDayInfo calendarDay = GetCalendarDayInfo(cell.Date);

                // The using block disposes the cloned appearance when the block exits.
                using (cell.Appearance.Clone() as AppearanceObject)
                {
                    // Built only to carry Cache, Bounds and Graphics into SetImageInCell.
                    var e = new CustomDrawDayNumberCellEventArgs(info.Cache, info.ViewInfo, null)
                    {
                        State = cell.State
                    };
                    
                    cell.Appearance.Assign(e.Style);
                    
                        if (cell.Selected || cell.IsHighlighted)
                        {
                            var r = cell.Bounds;
                            // The border is drawn one pixel outside the cell, and the Khaki fill
                            // covers the cell bounds themselves.
                            r.Inflate(1, 1);
                            info.Cache.DrawRectangle(GetSelectedCellBorderPen(info), r);

                            r.Inflate(-1, -1);
                            info.Cache.FillRectangle(Brushes.Khaki, r);
                            DrawDayCellText(info);
                            // The Any check matches on the date part only, while
                            // GetCalendarDayInfo matches on the full DateTime.
                            if (_dataNavigator.CalendarDaysInfo != null &&
                                _dataNavigator.CalendarDaysInfo.Any(c => c.Date.Date == cell.Date.Date))
                            {
                                if (calendarDay != null && calendarDay.Appearance.UseImage)
                                {
                                    SetImageInCell(e, r, calendarDay.Appearance.CellImage);
                                    return;
                                }
                            }
                        }
                        else
                        {

                            if (_dataNavigator.CalendarDaysInfo != null &&
                                _dataNavigator.CalendarDaysInfo.Any(c => c.Date.Date == cell.Date.Date))
                            {
                                var rect = cell.Bounds;
                                rect.Inflate(-1, -1);
                                // The fill is inset by one pixel on each side, leaving a gap that
                                // the optional border is drawn into.
                                info.Cache.FillRectangle(GetCellBackgroundBrush(info, rect), rect);
                                DrawDayCellText(info);
                            
                                if (calendarDay != null && calendarDay.Appearance.DrawBorder)
                                {
                                    cell.Bounds.Inflate(-1, -1);
                                    info.Cache.DrawRectangle(new Pen(calendarDay.Appearance.BorderColor, calendarDay.Appearance.BorderThickness), rect);
                                }

                                if (calendarDay != null && calendarDay.Appearance.UseImage)
                                {
                                    SetImageInCell(e, rect, calendarDay.Appearance.CellImage);
                                    return;
                                }
                            }

                        }

                    // Paths that did not return draw the text here; for a cell without a day
                    // entry, this is its only text drawing.
                    if (calendarDay.Appearance.UseForeColor)
                        DrawDayCellText(info);
                    else
                        DrawDayCellText(info);
                }
            }

            protected override void DrawDayCells(CalendarControlObjectInfoArgs e)
            {
                // Walks the list backwards so RemoveAt does not shift indices that are still to be
                // visited.
                for (int j = e.ViewInfo.DayCells.Count - 1; j >= 0; j--)
                {
                    // Cells whose IsActive is false are removed from the view info list, so the
                    // base drawing never paints them.
                    if (!e.ViewInfo.DayCells[j].IsActive) 
                        e.ViewInfo.DayCells.RemoveAt(j);
                }

                base.DrawDayCells(e); 
            }

            /// <summary>
            /// The text color comes from the day entry's ForeColor or is black. Sundays are always
            /// Crimson, whatever the entry says. The font is a fixed 8 point one, created and
            /// disposed on each call.
            /// </summary>
            void DrawDayCellText(CalendarCellObjectInfoArgs info)
            {
                Brush foreColor;
                var cell = info.ViewInfo;
                CustomDataNavigatorDayInfo calendarDay = GetCalendarDayInfo(info.ViewInfo.Date);
                if (calendarDay.Appearance.UseForeColor)
                    foreColor = info.Cache.GetSolidBrush(calendarDay.Appearance.ForeColor);
                else
                    foreColor = info.Cache.GetSolidBrush(Color.Black);

                if (cell.Date.DayOfWeek == DayOfWeek.Sunday)
                    foreColor = info.Cache.GetSolidBrush(Color.Crimson);


                // Holiday-like days get their background color in GetCellBackColor.

                
                var dnCell = cell as DateNavigatorDayNumberCellInfo;
                // Parsed as (dnCell != null && dnCell.Bold) || UseBoldFont, so a day entry can
                // force bold on any cell type.
                if (dnCell != null && dnCell.Bold || calendarDay.Appearance.UseBoldFont)
                {
                    var f = new Font(cell.Appearance.Font.FontFamily, 8f, cell.Appearance.Font.Style | FontStyle.Bold);
                    using (f)
                    {
                        info.Cache.DrawString(cell.Text, f, foreColor, cell.TextBounds, cell.Appearance.TextOptions.GetStringFormat());
                    }
                }
                else
                {
                    var f = new Font(cell.Appearance.Font.FontFamily, 8f, cell.Appearance.Font.Style);
                    using (f)
                    {
                        cell.Appearance.DrawString(info.Cache, cell.Text, cell.TextBounds, f, foreColor,
                            cell.Appearance.TextOptions.GetStringFormat());
                    }
                }

                // Two nested rectangles, the bounds and a one-pixel inset, give hot-tracked cells
                // a two-pixel outline.
                if (dnCell != null && dnCell.HotTrack)
                {
                    var r = dnCell.Bounds;
                    Pen p = cell.Appearance.GetForePen(info.Cache);
                    info.Cache.DrawRectangle(p, r);
                    r.Inflate(-1, -1);
                    info.Cache.DrawRectangle(p, r);
                }
            }

            /// <summary>
            /// The position comes from e.Bounds, not from rect. The image sits 3 pixels in from the
            /// left and is centred for a 16-pixel height: bounds Y 100 and height 20 give y = 102.
            /// </summary>
            private void SetImageInCell(CustomDrawDayNumberCellEventArgs e, Rectangle rect, Image _image)
            {
                rect.Inflate(1, 1);
                int x = 3;
                int y = (e.Bounds.Height - 16) / 2;
                x += e.Bounds.X;
                y += e.Bounds.Y;
                e.Graphics.DrawImage(_image, x, y);
            }
            
            /// <summary>
            /// Uses the system HotTrack color as resolved for the default look and feel.
            /// </summary>
            Pen GetSelectedCellBorderPen(CalendarCellObjectInfoArgs cell)
            {
                return cell.Cache.GetPen(LookAndFeelHelper.GetSystemColor(DevExpress.LookAndFeel.UserLookAndFeel.Default, SystemColors.HotTrack));
            }
                       
            /// <summary>
            /// Lightens the calendar's back color by a factor of 0.8 when the navigator's BackColor
            /// counts as light, and by 0.1 otherwise.
            /// </summary>
            Brush GetSelectedCellBackgroundBrush(CalendarCellObjectInfoArgs cell)
            {
                var calendarBackColor = ((Control)cell.PaintStyle.Calendar).BackColor;
                var backColor = ColorHelper.IsLight(_dataNavigator.BackColor)
                    ? ColorHelper.LightWithApproximation(calendarBackColor, 0.8)
                    : ColorHelper.LightWithApproximation(calendarBackColor, 0.1);

                return cell.Cache.GetSolidBrush(backColor);
            }

            /// <summary>
            /// A gradient is used only when UseBackColor is set and BackColor2 is not empty, as
            /// UseBackColor(color, true) arranges. It runs forward-diagonally from the computed
            /// color to BackColor2.
            /// </summary>
            private Brush GetCellBackgroundBrush(CalendarCellObjectInfoArgs cell,Rectangle rect)
            {
                var color = GetCellBackColor(cell);
                var calendarDay = GetCalendarDayInfo(cell.ViewInfo.Date);
                return calendarDay.Appearance.UseBackColor && calendarDay.Appearance.BackColor2 != Color.Empty 
                    ? cell.Cache.GetGradientBrush(rect, color, calendarDay.Appearance.BackColor2, System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal)
                    : cell.Cache.GetSolidBrush(color);
            }

            /// <summary>
            /// Without UseBackColor, marked days fall back to the look-and-feel Highlight system
            /// color.
            /// </summary>
            Color GetCellBackColor(CalendarCellObjectInfoArgs cell)
            {
               CustomDataNavigatorDayInfo calendarDay = GetCalendarDayInfo(cell.ViewInfo.Date);
               return calendarDay.Appearance.UseBackColor ? GetHolidayBackColor(calendarDay.Appearance, cell.ViewInfo.Holiday, cell.ViewInfo.Date) : LookAndFeelHelper.GetSystemColor(cell.PaintStyle.LookAndFeel, SystemColors.Highlight);
            }

            // UseLikeHoliday yields white instead of BackColor for the cases below, without
            // changing the shared day info.
            private static Color GetHolidayBackColor(CustomDataNavigatorDayAppearance appearance, bool holiday, DateTime date)
            {
                var backColor = appearance.BackColor;
                if (appearance.UseLikeHoliday)
                {
                    if (holiday)
                    {
                        // Compares Color.Name, which for a known color is its name rather than
                        // this string, so only colors built from an ARGB value can match.
                        if (backColor.Name.Equals("ffff0000"))
                            backColor = Color.White;
                    }
                    else
                    {
                        // When UseLikeHoliday is set, a Saturday that is not flagged as a holiday
                        // is always white, whatever its BackColor.
                        if (date.DayOfWeek == DayOfWeek.Saturday)
                        {
                            backColor = Color.White;
                        }
                        else
                        {
                            if (backColor.Name.Equals("ffff0000"))
                                backColor = Color.White;
                        }
                    }
                }
                return backColor;
            }
            
            /// <summary>
            /// Returns a fresh Empty when the list is null or nothing matches. Matching is on the
            /// exact DateTime, time included. With duplicates, LastOrDefault makes the last entry
            /// win.
            /// </summary>
            private CustomDataNavigatorDayInfo GetCalendarDayInfo(DateTime date)
            {
                if (_dataNavigator.CalendarDaysInfo == null)
                    return CustomDataNavigatorDayInfo.Empty;

                var calendarDay = _dataNavigator.CalendarDaysInfo.LastOrDefault(dayInfo => dayInfo.Date == date);
                return  calendarDay ?? CustomDataNavigatorDayInfo.Empty;
            }

            /// <summary>
            /// Draws only the first character of each weekday abbreviation, in DodgerBlue.
            /// </summary>
            protected override void DrawWeekDayAbbreviation(CalendarControlObjectInfoArgs info, CalendarCellViewInfo r)
            {
                // The string is indexed at position 0, so the abbreviation text must not be empty.
                info.Calendar.Appearance.DrawString(info.Cache, r.Text[0].ToString(), r.Bounds, Brushes.DodgerBlue);
            }

            protected override void DrawHeader(CalendarControlObjectInfoArgs info)
            {
                if (!DateExceededRange(info.ViewInfo.CurrentDate))
                {
                    // Only the non-continuous branch draws "MMMM yyyy" in the current culture, at
                    // 10 points, centred with ellipsis.
                    if (!_dataNavigator.IsContinuousCalendar || _dataNavigator == null)
                    {
                      var font = new Font(info.Calendar.Appearance.Font.FontFamily, 10f, info.Calendar.Appearance.Font.Style | FontStyle.Regular);
                      info.Graphics.DrawString(info.ViewInfo.CurrentDate.ToString("MMMM yyyy"), font, Brushes.DarkSlateGray, info.ViewInfo.Header.ContentBounds, info.Calendar.CalendarAppearance.Header.GetStringFormat(TextOptions.DefaultOptionsCenteredWithEllipsis));
                    }
                    else
                        base.DrawHeader(info);

                    // Runs for both header styles, but only for months inside the range.
                    DrawMonthUnderline(info);
                }
            }
        }
    }

    /// <summary>
    /// Pairs one date with its appearance. The pair is read-only, but the appearance object it
    /// holds can still be changed.
    /// </summary>
    public class CustomDataNavigatorDayInfo
    {
        private readonly DateTime _date;
        private readonly CustomDataNavigatorDayAppearance _appearance;

        /// <summary>
        /// Creates a new instance on each access, so changing its appearance affects no other cell.
        /// </summary>
        public static CustomDataNavigatorDayInfo Empty => new CustomDataNavigatorDayInfo(DateTime.MinValue, CustomDataNavigatorDayAppearance.Default);

        public CustomDataNavigatorDayInfo(DateTime date, CustomDataNavigatorDayAppearance appearance)
        {
            _date = date;
            _appearance = appearance;
        }

        public DateTime Date => _date;
        public CustomDataNavigatorDayAppearance Appearance => _appearance;
    }

    /// <summary>
    /// Each method changes the given appearance in place and returns that same instance, so calls
    /// can be chained on Default.
    /// </summary>
    public static class CustomDataNavigatorDayAppearanceExtension
    {
        public static CustomDataNavigatorDayAppearance UserBorder(
            this CustomDataNavigatorDayAppearance appearance, bool userBorder, Color borderColor, int thickness = 1)
        {
            appearance.DrawBorder = userBorder;
            appearance.BorderColor = borderColor;
            appearance.BorderThickness = thickness;
            return appearance;
        }
        /// <summary>
        /// This overload always resets the color to DodgerBlue and the thickness to 1.
        /// </summary>
        public static CustomDataNavigatorDayAppearance UserBorder(
            this CustomDataNavigatorDayAppearance appearance, bool userBorder = true)
        {
            appearance.DrawBorder = userBorder;
            appearance.BorderColor = Color.DodgerBlue;
            appearance.BorderThickness = 1;
            return appearance;
        }

        public static CustomDataNavigatorDayAppearance UseBackColor(
            this CustomDataNavigatorDayAppearance appearance, Color backColor)
        {
            appearance.UseBackColor = true;
            appearance.BackColor = backColor;
            return appearance;
        }
        
        /// <summary>
        /// With isAbsence true, BackColor2 becomes white, which makes GetCellBackgroundBrush paint
        /// a gradient; otherwise it is reset to Empty for a solid fill.
        /// </summary>
        public static CustomDataNavigatorDayAppearance UseBackColor(
            this CustomDataNavigatorDayAppearance appearance, Color backColor, bool isAbsence)
        {
            appearance.UseBackColor = true;
            appearance.BackColor = backColor;
            appearance.BackColor2 = isAbsence ? Color.White : Color.Empty;
            return appearance;
        }

        public static CustomDataNavigatorDayAppearance UseLikeHoliday(
            this CustomDataNavigatorDayAppearance appearance, bool useLikeHoliday)
        {
            appearance.UseLikeHoliday = useLikeHoliday;
            return appearance;
        }
        
        public static CustomDataNavigatorDayAppearance UseForeColor(
            this CustomDataNavigatorDayAppearance appearance, Color foreColor)
        {
            appearance.UseForeColor = true;
            appearance.ForeColor = foreColor;
            return appearance;
        }

        public static CustomDataNavigatorDayAppearance UseBoldFont(
            this CustomDataNavigatorDayAppearance appearance, bool useBoldFone = true)
        {
            appearance.UseBoldFont = useBoldFone;
            return appearance;
        }

        /// <summary>
        /// The error icon takes priority when both flags are set. When neither is set, the image is
        /// cleared. Each call creates a new 16 by 16 bitmap, matching the 16-pixel centring in
        /// SetImageInCell.
        /// </summary>
        public static CustomDataNavigatorDayAppearance UseImage(
            this CustomDataNavigatorDayAppearance appearance,
            bool isWarning,
            bool isError)
        {
            appearance.UseImage = isWarning | isError;

            if (appearance.UseImage)
            {
                if(isError)
                    appearance.CellImage = ResizeImage(Resources.ErrorIcon, 16, 16);
                else if (isWarning)
                    appearance.CellImage = ResizeImage(Resources.WarningIcon, 16, 16);
                else
                    appearance.CellImage = ResizeImage(Resources.WarningIcon, 16, 16);
            }
            else
                appearance.CellImage = null;
            
            return appearance;
        }

        /// <summary>
        /// Stretches the image to the given size without keeping its aspect ratio, onto a white
        /// background, so transparent areas become white; the caller owns the returned bitmap.
        /// </summary>
        public static Image ResizeImage(Image img, int width, int height)
        {
            //create a new Bitmap the size of the new image
            Bitmap bmp = new Bitmap(width, height);
            //create a new graphic from the Bitmap
            using (Graphics graphic = System.Drawing.Graphics.FromImage(bmp))
            {
                //clears the graphic to white
                graphic.Clear(Color.White);
                //draw the old image onto the new graphic
                graphic.DrawImage(img, 0, 0, width,height);
            }
            //Return the Image with the desired width
            return bmp;
        }
    }
    
    
    /// <summary>
    /// Only reachable through Default, because the constructor is private.
    /// </summary>
    public class CustomDataNavigatorDayAppearance
    {
        /// <summary>
        /// A new instance on each access, so the fluent extensions never mutate a shared default.
        /// </summary>
        public static CustomDataNavigatorDayAppearance Default => new CustomDataNavigatorDayAppearance();

        public bool UseBackColor { get; set; }
        public Color BackColor { get; set; }
        public Color BackColor2 { get; set; }

        public bool UseForeColor { get; set; }
        public Color ForeColor { get; set; }
        
        public bool UseBoldFont { get; set; }

        public bool DrawBorder { get; set; }
        public Color BorderColor { get; set; }
        /// <summary>
        /// Not set in the constructor, so it stays 0 until a UserBorder overload assigns it.
        /// </summary>
        public int BorderThickness { get; set; }

        public bool UseLikeHoliday { get; set; }

        public bool UseImage { get; set; }
        public Image CellImage { get; set; }
        
        private CustomDataNavigatorDayAppearance()
        {
            UseBackColor = false;
            BackColor = Color.Empty;
            BackColor2 = Color.Empty;
            UseForeColor = false;
            ForeColor = Color.Empty;
            UseBoldFont = false;
            DrawBorder = false;
            BorderColor = Color.Empty;
            UseImage = false;
            CellImage = null;
            UseLikeHoliday = false;
        }
    }
}
