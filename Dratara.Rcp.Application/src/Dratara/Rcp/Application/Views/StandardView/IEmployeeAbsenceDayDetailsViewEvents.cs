/*
 * Extends the details-view events with argument-less notifications for the attendance history
 * screen. They cover date-range changes, showing and hiding calendar and absence days, adding,
 * updating, deleting and selecting event log entries, tab selection, reports, snapshots and
 * navigator clicks. Because none of them carries data, anything a handler needs has to come from
 * elsewhere, such as the view's selection getters.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Rcp.Application.Views.StandardView
{
    public interface IEmployeeAbsenceDayDetailsViewEvents : IDetailsViewEvents
    {
        void OnTestCommand();
        void OnChangeDateRangeCommand();
        void OnShowEmployeeCalendarDaysCommand();
        void OnShowEmployeeAbsenceDaysCommand();
        void OnHideEmployeeCalendarDaysCommand();
        void OnHideEmployeeAbsenceDaysCommand();
        void OnAddEventLogEntryCommand();
        void OnUpdateEventLogEntryCommand();
        void OnDeleteEventLogEntryCommand();
        void OnSelectedEventLogEntryChangedCommand();
        void OnEventLogListSelectedCommand();
        void OnAttendancesListSelectedCommand();
        void OnReportButtonClickCommand();
        void OnReviseCurrentDefinitionCommand();
        void OnMakeSnapshotCommand();
        void OnShowSelectedDayCommand();
        void OnNavigatorCalendatDataClikCommand();
        void OnShowHideEventsUnderDefinitionClikCommand();
        void OnSaveSelectedDate();
        void OnEventLogEntryListViewFocusedRowChanged();
    }
}
