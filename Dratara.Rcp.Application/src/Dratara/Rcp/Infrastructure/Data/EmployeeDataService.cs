/*
 * Employee table access on top of DataService. It loads a group's members and rewrites one
 * employee's GroupID or CalendarID column. nameof keeps each column name equal to the property
 * name, which is how EntityColumn names columns.
 */
using System.Collections.Generic;
using Dratara.Rcp.Domain.Entities;

namespace Dratara.Rcp.Infrastructure.Data
{
    public class EmployeeDataService : DataService<Employee>
    {
        public EmployeeDataService(Database db) : base(db)
        {
        }

        public List<Employee> GetByGroup(int groupId) => GetWhere(nameof(Employee.GroupID), groupId);

        /// <summary>
        /// A null groupId clears the employee's group.
        /// </summary>
        public void AssignToGroup(int employeeId, int? groupId) => SetColumn(employeeId, nameof(Employee.GroupID), groupId);

        /// <summary>
        /// A null calendarId clears the employee's calendar.
        /// </summary>
        public void AssignCalendar(int employeeId, int? calendarId) => SetColumn(employeeId, nameof(Employee.CalendarID), calendarId);
    }
}
