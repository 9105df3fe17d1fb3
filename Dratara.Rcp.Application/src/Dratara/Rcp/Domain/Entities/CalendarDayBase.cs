/*
 * Calendar day carrying a day type and a holiday flag; its color comes from the day type and is 0
 * while none is loaded.
 */
using Dratara.Domain.Core.Entities;

namespace Dratara.Rcp.Domain.Entities
{
    public abstract class CalendarDayBase : DayBase
    {
        public int CalendarDayTypeID { get; set; }
        public CalendarDayType CalendarDayType { get; set; }
        public bool IsHoliday { get; set; }
        public override int Color => CalendarDayType?.Color ?? 0;
    }
}
