/*
 * Holds the field logic shared by the event dialogs. Fill loads every employee and every event
 * type into the view's lists. Read turns the view's nullable selections into IDs and loads the
 * matching objects. Validate then reports each field left unset. Read must come before Validate,
 * because the checks look at the loaded Employee and EventType, not at the IDs.
 */
using System;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Rcp.Application.Views.StandardView;
using Dratara.Rcp.Domain.Entities;
using Dratara.Rcp.Infrastructure.Data;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Rcp.Application.Presenters.StandardView
{
    /// <summary>Fills, reads and checks the fields of an event, as its add and edit dialogs do.</summary>
    internal static class EventLogEntryEditor
    {
        public static void Fill(IServiceProvider services, IEventLogEntryEditorView view)
        {
            view.FillLists(services.GetService<EmployeeDataService>().GetAll(), new DataService<EventType>(services.GetService<Database>()).GetAll());
        }

        public static void Read(IServiceProvider services, IEventLogEntryEditorView view, EventLogEntry entity)
        {
            // An empty selection becomes ID 0. Validate never looks at the ID itself, only at the
            // Employee object loaded on the next line.
            entity.EmployeeID = view.EmployeeID ?? 0;
            entity.Employee = services.GetService<EmployeeDataService>().Get(entity.EmployeeID);
            entity.EventTypeID = view.EventTypeID ?? 0;
            entity.EventType = new DataService<EventType>(services.GetService<Database>()).Get(entity.EventTypeID);
            // An empty date becomes DateTime.MinValue, the exact value Validate treats as missing.
            entity.LoggedOn = view.LoggedOn ?? DateTime.MinValue;
        }

        public static ValidationResult Validate(EventLogEntry entity)
        {
            var result = new ValidationResult();
            if (entity.Employee == null)
                result.AddError("EmployeeID", "Choose an employee.");
            if (entity.EventType == null)
                result.AddError("EventTypeID", "Choose an event type.");
            if (entity.LoggedOn == DateTime.MinValue)
                result.AddError("LoggedOn", "Enter the date and time of the event.");
            return result;
        }
    }
}
