/*
 * Overtime kind with code, name, color, an optional start event type and a flag for counting into
 * working hours.
 */
using Dratara.Domain.Core.Entities;

namespace Dratara.Rcp.Domain.Entities
{
    public class OvertimeType : Entity
    {
        public string Code { get; set; }
        public string Name { get; set; }
        public int Color { get; set; }
        public string Description { get; set; }
        public bool IncludeIntoWorkingHours { get; set; }
        public int? StartEventTypeID { get; set; }
        public string CodeAndName => $"{Code} - {Name}";
    }
}
