/*
 * Attendance type with code and name only.
 */
using Dratara.Domain.Core.Entities;

namespace Dratara.Rcp.Domain.Entities
{
    public class RangeAttendanceType : Entity
    {
        public string Code { get; set; }
        public string Name { get; set; }
    }
}
