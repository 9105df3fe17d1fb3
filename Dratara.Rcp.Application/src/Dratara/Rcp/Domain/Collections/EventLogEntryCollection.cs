/*
 * Bindable list of event log entries, raising BindingList change notifications for data-bound
 * grids.
 */
using System.Collections.Generic;
using System.ComponentModel;
using Dratara.Rcp.Domain.Entities;

namespace Dratara.Rcp.Domain.Collections
{
    public class EventLogEntryCollection : BindingList<EventLogEntry>
    {
        public EventLogEntryCollection(IList<EventLogEntry> list) : base(list)
        {
        }
    }
}
