/*
 * An employee's absence on one date; the color comes from the absence type and is 0 while that
 * type is not loaded.
 */
using Dratara.Domain.Core.Entities;

namespace Dratara.Rcp.Domain.Entities
{
    public class EmployeeAbsenceDay : DayBase
    {
        public int EmployeeID { get; set; }
        public int AbsenceTypeID { get; set; }
        public AbsenceType AbsenceType { get; set; }
        public bool IsAboveHoliday { get; set; }
        public override int Color => AbsenceType?.Color ?? 0;
    }
}
