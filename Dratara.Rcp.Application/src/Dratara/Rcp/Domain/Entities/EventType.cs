/*
 * Event kind with code and name; CodeAndName joins them as "Code - Name".
 */
using Dratara.Domain.Core.Entities;

namespace Dratara.Rcp.Domain.Entities
{
    public class EventType : Entity
    {
        public string Code { get; set; }
        public string Name { get; set; }
        public string CodeAndName => $"{Code} - {Name}";
    }
}
