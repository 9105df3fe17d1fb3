/*
 * Bindable list of employee leave records, raising BindingList change notifications for data-bound
 * controls.
 */
using System.Collections.Generic;
using System.ComponentModel;
using Dratara.Rcp.Domain.Entities;

namespace Dratara.Rcp.Domain.Collections
{
    public class EmployeeLeaveCollection : BindingList<EmployeeLeave>
    {
        public EmployeeLeaveCollection(IList<EmployeeLeave> list) : base(list)
        {
        }
    }
}
