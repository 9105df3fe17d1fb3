/*
 * A calendar day assigned to one employee, with an optional corrected day-definition begin.
 */
using Dratara.Domain.Core.Entities;

namespace Dratara.Rcp.Domain.Entities
{
    public class EmployeeCalendarDay : CalendarDayBase
    {
        public int EmployeeID { get; set; }
        public int? CorrectedDayDefBegin { get; set; }
    }
}
