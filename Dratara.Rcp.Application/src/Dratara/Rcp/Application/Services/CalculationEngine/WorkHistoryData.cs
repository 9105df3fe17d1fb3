using System.Collections.Generic;
using Dratara.Rcp.Domain.Entities;

namespace Dratara.Rcp.Application.Services.CalculationEngine
{
    /// <summary>The entities an employee's work history is calculated from.</summary>
    public class WorkHistoryData
    {
        public Employee Employee { get; set; }
        /// <summary>The days of the employee's calendar; an employee calendar day of the same date replaces one.</summary>
        public List<CalendarDay> CalendarDays { get; set; } = new List<CalendarDay>();
        public List<EmployeeCalendarDay> EmployeeCalendarDays { get; set; } = new List<EmployeeCalendarDay>();
        public List<EmployeeAbsenceDay> AbsenceDays { get; set; } = new List<EmployeeAbsenceDay>();
        public List<EmployeeLeave> Leaves { get; set; } = new List<EmployeeLeave>();
        public List<EventLogEntry> Events { get; set; } = new List<EventLogEntry>();
        public List<CalendarDayTypeBreak> Breaks { get; set; } = new List<CalendarDayTypeBreak>();
        public List<CalendarDayTypeOvertime> Overtimes { get; set; } = new List<CalendarDayTypeOvertime>();
        public List<CalendarDayTypeHoursAtWork> HoursAtWork { get; set; } = new List<CalendarDayTypeHoursAtWork>();
        /// <summary>The attendance types: those of the overtime ranges and those an event type starts.</summary>
        public List<OvertimeType> OvertimeTypes { get; set; } = new List<OvertimeType>();
    }
}
