using System;

namespace Dratara.Rcp.Domain.Helpers
{
    /// <summary>How the attendance list draws an employee's cell of a day.</summary>
    public class RowCellEmployeeAttendanceList
    {
        public string EmployeeID { get; set; }
        public DateTime DayDate { get; set; }
        public int? BackgroundColor { get; set; }
        public bool FontStyleBold { get; set; }
        public bool IsWarning { get; set; }
    }
}
