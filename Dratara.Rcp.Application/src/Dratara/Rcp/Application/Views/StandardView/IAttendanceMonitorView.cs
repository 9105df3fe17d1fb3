/*
 * Contract for the attendance monitor screen. A handler sets captions, fills the groups and
 * statuses, and then reads the who choice, the backward observation time and the selected group
 * ids to run its query. It passes the resulting EventLogEntry list to FillResult. Summary counts
 * travel as strings in both directions, and ReportGridControl exposes the grid as a DevExpress
 * IPrintable so that printing code can render it without knowing the concrete control.
 */
using System.Collections.Generic;
using System.Data;
using DevExpress.XtraPrinting;
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Rcp.Domain.Entities;

namespace Dratara.Rcp.Application.Views.StandardView
{
    public interface IAttendanceMonitorView : IView, ICommandSource
    {
        /// <summary>
        /// Write-only captions: the view receives these texts but cannot return them.
        /// </summary>
        string FormCaption { set; }
        string LayoutControlGroupPropretiesCaption { set; }
        string LayoutControlGroupWhenCaption { set; }
        string LayoutControlGroupWhoCaption { set; }
        string LayoutControlGroupResultsCaption { set; }
        string LayoutControlItemBackwardObservationTimeCaption { set; }
        string LayoutControlItemSelectedGroupCaption { set; }
        string ButtonGetResultsCaption { set; }
        /// <summary>
        /// These captions can also be read, so code can fetch the current text after setting it.
        /// </summary>
        string LabelControlInfoCaption { get; set; }
        string RadioGroupWhoItemAllEmployessCaption { get; set; }
        string RadioGroupWhoItemGroupCaption { get; set; }
        string GridColumnEmployeeLastNameCaption { get; set; }
        string GridColumnEmployeeFirstNameCaption { get; set; }
        string GridColumnStatusCaption { get; set; }
        string GridColumnLoggedDateCaption { get; set; }
        string GridColumnLoggedTimeCaption { get; set; }
        string GridColumnEventTypeNameCaption { get; set; }
        string GridColumnAttendanceTypeNameCaption { get; set; }
        string GridColumnTerminalCaption { get; set; }
        string GridColumnGroupCaption { get; set; }
        string GridColumnRepositoryNullText { get; set; }
        string ButtonReportGeneratorCaption { set; }
        string LayoutControlGroupSummaryInformationsCaption { set; }
        string LayoutControlItemCountOfPresentCaption { set; }
        string LayoutControlItemCountOfAbsenteesCaption { set; }
        string LayoutControlItemExitOnDutyCaption { set; }
        string LayoutControlItemEmployeeCountCaption { set; }
        /// <summary>
        /// Receives the query results as EventLogEntry objects, whereas FillStatuses takes a
        /// DataTable.
        /// </summary>
        void FillResult(List<EventLogEntry> results);
        /// <summary>
        /// Sets the value that BackwardObservationTimoValue reads back, as an int.
        /// </summary>
        void SetBackwardObservationTime(int value);
        void FillGroups(List<Group> groups);
        /// <summary>
        /// Ticks groups by id, so the ids should belong to groups already passed to FillGroups.
        /// </summary>
        void CheckGroups(List<int> groups);
        /// <summary>
        /// Selects or clears all groups at once, according to the flag.
        /// </summary>
        void SelectUnselectGroups(bool selectedFlag);
        void CreateGridCollumns();
        /// <summary>
        /// Sets the who choice as a plain int; RadioGroupWhoValue reads it back.
        /// </summary>
        void SetRadioGroupWho(int p);
        void SetInfo(string p);
        int RadioGroupWhoValue { get; }
        int BackwardObservationTimoValue { get; }
        List<int> SelectedGroups { get; }
        /// <summary>
        /// The counts are strings both ways, so any arithmetic on them needs parsing first, and the
        /// Set methods below expect text.
        /// </summary>
        string EmployeeAllCount { get; }
        string EmployeePresentCount { get; }
        string EmployeeAbsenteeCount { get; }
        string EmployeeExitOnDutyCount { get; }
        void SetEmployeeCountValue(string p);
        void SetCountOfPresentValue(string p);
        void SetCountOfAbsenteesValue(string p);
        void SetExitOnDutyValue(string p);
        /// <summary>
        /// Statuses arrive as a DataTable, unlike the entity lists used for results and groups.
        /// </summary>
        void FillStatuses(DataTable eventsMonitorStauses);
        /// <summary>
        /// Exposes the results grid as a DevExpress IPrintable for printing or export.
        /// </summary>
        IPrintable ReportGridControl { get; }
    }
}
