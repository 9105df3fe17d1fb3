/*
 * Bindable list of employees; BindingList raises change notifications so data-bound controls
 * follow additions and removals.
 */
using System.Collections.Generic;
using System.ComponentModel;
using Dratara.Rcp.Domain.Entities;

namespace Dratara.Rcp.Domain.Collections
{
    public class EmployeeCollection : BindingList<Employee>
    {
        public EmployeeCollection(IList<Employee> list) : base(list)
        {
        }
    }
}
