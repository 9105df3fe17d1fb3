/*
 * Copies an employee's ID, RCP ID and names at construction to label a calculated work history.
 * Values reassigned on the Employee afterwards are not picked up.
 */
using Dratara.Rcp.Domain.Entities;

namespace Dratara.Rcp.Application.Services.CalculationEngine.Common
{
    public class TaEmployee
    {
        public TaEmployee(Employee employee)
        {
            EmployeeID = employee.ID;
            RcpId = employee.RcpID;
            EmployeeFirstName = employee.FirstName;
            EmployeeLastName = employee.LastName;
        }

        public int EmployeeID { get; }
        public string RcpId { get; }
        public string EmployeeFirstName { get; }
        public string EmployeeLastName { get; }
    }
}
