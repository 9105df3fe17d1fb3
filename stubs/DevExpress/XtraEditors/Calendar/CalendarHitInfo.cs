// Stand-in for DevExpress.XtraEditors.Calendar.CalendarHitInfo.
using System;
using System.Drawing;

namespace DevExpress.XtraEditors.Calendar
{
    public class CalendarHitInfo
    {
        public CalendarHitInfo(Point hitPoint, CalendarCellViewInfo cell) { HitPoint = hitPoint; Cell = cell; }
        public Point HitPoint { get; }
        /// <summary>The day cell under the point, or null.</summary>
        public CalendarCellViewInfo Cell { get; }
        public DateTime HitDate => Cell?.Date ?? DateTime.MinValue;
    }
}
