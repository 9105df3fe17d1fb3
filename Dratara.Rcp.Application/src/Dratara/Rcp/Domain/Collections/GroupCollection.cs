/*
 * Bindable list of groups that can also drop a group by its ID.
 */
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using Dratara.Rcp.Domain.Entities;

namespace Dratara.Rcp.Domain.Collections
{
    public class GroupCollection : BindingList<Group>
    {
        public GroupCollection(IList<Group> list) : base(list)
        {
        }

        public void RemoveById(int id)
        {
            // Removes only the first group with this ID, and removes nothing when no group
            // matches.
            Remove(this.FirstOrDefault(g => g.ID == id));
        }
    }
}
