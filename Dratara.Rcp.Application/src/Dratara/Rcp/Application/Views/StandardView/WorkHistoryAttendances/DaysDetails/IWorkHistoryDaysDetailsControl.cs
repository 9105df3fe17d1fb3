/*
 * Contract for a control that shows a work history day by day. FillControls loads it from a
 * TaWorkHistoryWrapper, and SetRowsToSelectedDate moves the grid to a given date. The events
 * announce user commands, and their handlers read the current row through
 * SelectedTaDaysDetailsItem, SelectedId and ProposedDateTime. Its captions come from the inherited
 * localizable setters.
 */
using System;
using Dratara.Rcp.Application.Services.CalculationEngine.Common;

namespace Dratara.Rcp.Application.Views.StandardView.WorkHistoryAttendances.DaysDetails
{
    public interface IWorkHistoryDaysDetailsControl : IWorkHistoryDaysDetailsControlLocalizableElements
    {
        void FillControls(TaWorkHistoryWrapper workHistory);
        void SetRowsToSelectedDate(DateTime date);
        event EventHandler OnAddEventLogEntry;
        event EventHandler OnUpdateEventLogEntry;
        event EventHandler OnDeleteEventLogEntry;
        event EventHandler OnSelectedEventLogEntryChanged;
        event EventHandler OnReportCommand;
        event EventHandler OnReviseCurrentDefinitionCommand;
        event EventHandler OnMakeSnapshotCommand;
        event EventHandler OnShowSelectedDayCommand;
        event EventHandler OnShowHideEventsUnderDefinition;
        TaWorkResults.TaDaysDetailsItem SelectedTaDaysDetailsItem { get; }
        int SelectedId { get; }
        DateTime ProposedDateTime { get; }
    }
}
