using System;
using System.Collections.Generic;
using Dratara.Rcp.Domain.Entities;

namespace Dratara.Rcp.Application.Views.StandardView
{
    /// <summary>The fields of one event, shared by its add and edit dialogs.</summary>
    public interface IEventLogEntryEditorView
    {
        void FillLists(IList<Employee> employees, IList<EventType> eventTypes);
        int? EmployeeID { get; set; }
        int? EventTypeID { get; set; }
        DateTime? LoggedOn { get; set; }
    }
}
