/*
 * Adapts employee storage to IAssignmentDataSource with a group as owner. Membership is the
 * employee's GroupID column, so assigning and unassigning rewrite only that column.
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Rcp.Domain.Entities;

namespace Dratara.Rcp.Infrastructure.Data
{
    /// <summary>The employees of a group (the owner) and those outside it.</summary>
    public class GroupEmployeeAssignments : IAssignmentDataSource<Employee>
    {
        private readonly EmployeeDataService _employees;

        public GroupEmployeeAssignments(EmployeeDataService employees)
        {
            _employees = employees;
        }

        public IList<Employee> GetAssigned(int ownerId) => _employees.GetByGroup(ownerId);

        /// <summary>
        /// Loads every employee and filters in memory; employees without a group and members of
        /// other groups both count as available.
        /// </summary>
        public IList<Employee> GetAvailable(int ownerId) => _employees.GetAll().Where(e => e.GroupID != ownerId).ToList();

        /// <summary>
        /// Replaces any group the employee had before.
        /// </summary>
        public void Assign(int ownerId, int id) => _employees.AssignToGroup(id, ownerId);

        /// <summary>
        /// ownerId is not consulted; the employee's GroupID is set to null.
        /// </summary>
        public void Unassign(int ownerId, int id) => _employees.AssignToGroup(id, null);
    }
}
