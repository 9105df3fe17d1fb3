/*
 * Absence kind with code, name and display color; CodeAndName joins them as "Code - Name".
 */
using Dratara.Domain.Core.Entities;

namespace Dratara.Rcp.Domain.Entities
{
    public class AbsenceType : Entity
    {
        public string Code { get; set; }
        public string Name { get; set; }
        public int Color { get; set; }
        public string CodeAndName => $"{Code} - {Name}";
    }
}
