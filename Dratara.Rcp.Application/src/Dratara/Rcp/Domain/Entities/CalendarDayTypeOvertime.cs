/*
 * One overtime span of a calendar day type, with an optional attendance type and a byte count
 * type, selected by CalendarDayTypeID.
 */
using Dratara.Domain.Core.Entities;

namespace Dratara.Rcp.Domain.Entities
{
    public class CalendarDayTypeOvertime : Entity, ICalendarDayTypePart
    {
        public int CalendarDayTypeID { get; set; }
        public TimeValue From { get; set; }
        public TimeValue To { get; set; }
        public int? AttendanceTypeID { get; set; }
        public byte OvertimeCountType { get; set; }
    }
}
