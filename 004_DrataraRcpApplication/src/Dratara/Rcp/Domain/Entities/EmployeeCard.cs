using Dratara.Domain.Core.Entities;

namespace Dratara.Rcp.Domain.Entities
{
    public class EmployeeCard : Entity
    {
        public int EmployeeID { get; set; }
        public string Number { get; set; }
    }
}
