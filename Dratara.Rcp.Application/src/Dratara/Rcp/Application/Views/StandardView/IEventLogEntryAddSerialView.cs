using System;
using System.Collections.Generic;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Rcp.Domain.Entities;

namespace Dratara.Rcp.Application.Views.StandardView
{
    /// <summary>An entry and an exit on each day of a date range, for each chosen employee.</summary>
    public interface IEventLogEntryAddSerialView : IAddView
    {
        void FillLists(IList<Employee> employees, IList<EventType> eventTypes);
        IList<int> EmployeeIDs { get; set; }
        DateTime? DateFrom { get; set; }
        DateTime? DateTo { get; set; }
        TimeSpan? EntryTime { get; set; }
        TimeSpan? ExitTime { get; set; }
        int? EntryEventTypeID { get; set; }
        int? ExitEventTypeID { get; set; }
    }
}
