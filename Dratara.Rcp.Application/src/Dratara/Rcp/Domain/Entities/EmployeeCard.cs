using Dratara.Domain.Core.Entities;

namespace Dratara.Rcp.Domain.Entities
{
    public class EmployeeCard : Entity
    {
        public int EmployeeID { get; set; }
        public const int AlphaNumericFactor = 1;

        public string Number { get; set; }
        /// <summary>0 for a card; AlphaNumericFactor for a code the employee types.</summary>
        public int FactorType { get; set; }
        public string FactorTypeName => FactorType == AlphaNumericFactor ? "Code" : "Card";
    }
}
