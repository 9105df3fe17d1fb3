/*
 * Work time settings of a day type: a byte type, a span, a daily hours limit, and shift count and
 * first shift start.
 */
using Dratara.Rcp.Domain.Entities;

namespace Dratara.Rcp.Domain
{
    public class WorkTime
    {
        public byte Type { get; set; }
        public TimeValue From { get; set; }
        public TimeValue To { get; set; }
        public TimeValue DailyHoursLimit { get; set; }
        public int ShiftNumber { get; set; }
        public TimeValue FirstShiftStartTime { get; set; }
    }
}
