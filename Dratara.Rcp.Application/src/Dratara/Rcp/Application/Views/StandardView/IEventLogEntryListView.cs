/*
 * Shows event log entries and lets the caller work on the rows in place. It reads the focused row
 * or the selected rows, finds an entry by ID and removes an entry. It can also refresh either the
 * focused row or a given set of entries. FocusedRowChangedEvent notifies subscribers when the
 * focus moves, and EventLogListSource exposes the current entries as a List.
 */
using System;
using System.Collections.Generic;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Rcp.Domain.Entities;
using Dratara.Rcp.Domain.Enumerations;

namespace Dratara.Rcp.Application.Views.StandardView
{
    public interface IEventLogEntryListView : IListView
    {
        /// <summary>
        /// A standard EventHandler: subscribers attach with += and must detach with -= to stop
        /// receiving calls.
        /// </summary>
        event EventHandler FocusedRowChangedEvent;
        int SelectedId { get; }
        List<EventLogEntry> GetSelectedRows();
        EventLogEntry GetSelectedRow();
        EventLogEntry GetEventLogEntryById(int id);
        void RemoveEventLogEntry(EventLogEntry input);
        List<EventLogEntry> EventLogListSource { get; }
        void RefreshSelectedRow();
        void RefreshItemsInDataSource(IList<EventLogEntry> inputs);
        WorkMode.RcpMasterWorkModeTypes WorkMode { get; set; }
        void FillGroups(IList<Group> groups);
        void FillWorkMode(WorkMode.RcpMasterWorkModeTypes workmode);
        int SelectedEventId { get; }
        void FillControls(IList<EventLogEntry> eventLogEntries);
        string GridColumnLoggedOnCaption { get; set; }
        string GridColumnEmployeeLastNameCaption { get; set; }
        string GridColumnEmployeeFirstNameCaption { get; set; }
        string GridColumnEmployeeTAIdCaption { get; set; }
        string GridColumnEmployeeGroupCaption { get; set; }
        string GridColumnTerminalCaption { get; set; }
        string GridColumnEventTypeCodeCaption { get; set; }
        string GridColumnEventTypeNameCaption { get; set; }
        string GridColumnIsAddedCaption { get; set; }
        string GridColumnIsDeletedCaption { get; set; }
        string GridColumnEmployeeGroupNullText { get; set; }
        string GridColumnGroupRepositoryColumnNameCaption { get; set; }
        string ItemUndelEventCaption { set; }
    }
}
