/*
 * A day of a stored calendar, linked to that calendar by CalendarID.
 */
using Dratara.Domain.Core.Entities;

namespace Dratara.Rcp.Domain.Entities
{
    public class CalendarDay : CalendarDayBase
    {
        public int CalendarID { get; set; }
    }
}
