/*
 * An employee's leave allowance of one absence type for one year. It counts granted, previous-year
 * and used days, and exposes the absence type's code, name and color for display.
 */
using Dratara.Domain.Core.Entities;

namespace Dratara.Rcp.Domain.Entities
{
    public class EmployeeLeave : Entity
    {
        public int EmployeeID { get; set; }
        public Employee Employee { get; set; }
        public int AbsenceTypeID { get; set; }
        public AbsenceType AbsenceType { get; set; }
        public int Year { get; set; }
        public int DayCount { get; set; }
        public int PreviousYearLeaveDayCount { get; set; }
        public int UsedLeaveDayCount { get; set; }
        public bool IncludeIntoWorkingHours { get; set; }
        /// <summary>
        /// Example: DayCount 26 plus PreviousYearLeaveDayCount 4 minus UsedLeaveDayCount 10 gives
        /// 20; the result goes negative when more days are used than available.
        /// </summary>
        public int RemainingLeaveDayCount => DayCount + PreviousYearLeaveDayCount - UsedLeaveDayCount;
        public string LeaveTypeCode => AbsenceType?.Code;
        public string LeaveTypeName => AbsenceType?.Name;
        /// <summary>
        /// Nullable, so it gives null rather than 0 while AbsenceType is not loaded.
        /// </summary>
        public int? LeaveTypeColor => AbsenceType?.Color;
    }
}
