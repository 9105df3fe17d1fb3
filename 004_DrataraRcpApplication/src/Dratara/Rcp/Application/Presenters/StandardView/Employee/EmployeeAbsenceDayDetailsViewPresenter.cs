using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Rcp.Application.Services.CalculationEngine;
using Dratara.Rcp.Application.Views.StandardView;
using Dratara.Rcp.Domain.Entities;
using Dratara.Rcp.Infrastructure.Data;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Rcp.Application.Presenters.StandardView
{
    public interface IEmployeeAbsenceDayDetailsViewPresenter : IDetailsViewPresenter
    {
    }

    /// <summary>
    /// The calendar and absence days of the employee selected in the list over the chosen range
    /// (the current month at first), with the work history calculated over it; Edit marks the day
    /// picked in the calendar as an absence.
    /// </summary>
    public class EmployeeAbsenceDayDetailsViewPresenter : DetailsViewPresenter<Employee, IEmployeeAbsenceDayDetailsView>,
        IEmployeeAbsenceDayDetailsViewPresenter, IEmployeeAbsenceDayDetailsViewEvents, IDetailsViewPresenterActions
    {
        private bool _hideCalendarDays, _hideAbsenceDays;

        public EmployeeAbsenceDayDetailsViewPresenter(IServiceProvider services, string viewUID) : base(services, viewUID)
        {
        }

        public static IBaseViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewUID) => new EmployeeAbsenceDayDetailsViewPresenter(services, viewUID);

        private DateTime From => View.SetDateTimeRange ? View.DateTimeRangeFrom.Date : new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);

        private DateTime To => View.SetDateTimeRange ? View.DateTimeRangeTo.Date : From.AddMonths(1).AddDays(-1);

        public override void FillView()
        {
            var db = Services.GetService<Database>();
            DateTime from = From, to = To;
            var data = WorkHistoryDataLoader.Load(db, Entity.ID, from, to);
            var history = new WorkHistoryCalculator(data).Calculate(from, to);
            var own = data.EmployeeCalendarDays.Select(d => d.Date.Date).ToList();
            var days = new List<DayBase>();
            if (!_hideCalendarDays)
                days.AddRange(data.CalendarDays.Where(d => !own.Contains(d.Date.Date)).Concat<DayBase>(data.EmployeeCalendarDays));
            if (!_hideAbsenceDays)
                days.AddRange(data.AbsenceDays);
            var calendar = Entity.CalendarID == null ? null : new DataService<Calendar>(db).Get(Entity.CalendarID.Value);
            View.FillCalendar(calendar);
            View.FillCalendarName(calendar?.Name ?? "No calendar");
            View.FillDateRangeText($"{from:yyyy-MM-dd} - {to:yyyy-MM-dd}");
            View.FillAbsenceCalendarDateRange(from, to);
            View.FillAbsenceDays(days.Where(d => d.Date >= from && d.Date <= to).ToList(), history);
            View.FillCalculationResults(history);
        }

        public new void ExecuteEditCommand()
        {
            if (Entity == null)
                return;
            var date = View.NavigatorSelectedDate ?? From;
            var result = EditViewDialogResult.Canceled;
            Services.GetService<IViewPresenterManager>().CreatePresenterInstance<IEmployeeAbsenceDayEditViewPresenter>()
                .ShowDialog(r => result = r as EditViewDialogResult? ?? EditViewDialogResult.Canceled, new[] { Entity }, date, date);
            if (result == EditViewDialogResult.Success)
                FillView();
        }

        private void Refill(ref bool flag, bool value)
        {
            flag = value;
            CurrentState.UpdateViewFromDatasource();
        }

        public void OnChangeDateRangeCommand() => CurrentState.UpdateViewFromDatasource();
        public void OnShowEmployeeCalendarDaysCommand() => Refill(ref _hideCalendarDays, false);
        public void OnHideEmployeeCalendarDaysCommand() => Refill(ref _hideCalendarDays, true);
        public void OnShowEmployeeAbsenceDaysCommand() => Refill(ref _hideAbsenceDays, false);
        public void OnHideEmployeeAbsenceDaysCommand() => Refill(ref _hideAbsenceDays, true);

        public void OnNavigatorCalendatDataClikCommand()
        {
            if (View.NavigatorSelectedDate != null)
                View.SelectSummaryRowByDate(View.NavigatorSelectedDate.Value);
        }

        public void OnReviseCurrentDefinitionCommand()
        {
            var date = View.SelectedRowFromHistoryListOfDays?.WorkDayDate ?? View.NavigatorSelectedDate;
            if (Entity != null && date != null)
                Services.GetService<IViewPresenterManager>().CreatePresenterInstance<IReviseWorkHistoryDayViewPresenter>().ShowDialog(r => CurrentState.UpdateViewFromDatasource(), Entity.ID, date.Value.Date);
        }

        public void OnAddEventLogEntryCommand()
        {
            if (Entity != null)
                Services.GetService<IViewPresenterManager>().CreatePresenterInstance<IEventLogEntryAddViewPresenter>()
                    .ShowDialog(r => { if (AddViewDialogResult.Success.Equals(r)) CurrentState.UpdateViewFromDatasource(); });
        }

        public void OnUpdateEventLogEntryCommand() { }
        public void OnDeleteEventLogEntryCommand() { }
        public void OnSelectedEventLogEntryChangedCommand() { }
        public void OnEventLogListSelectedCommand() { }
        public void OnAttendancesListSelectedCommand() { }
        public void OnReportButtonClickCommand() { }
        public void OnMakeSnapshotCommand() { }
        public void OnShowSelectedDayCommand() { }
        public void OnShowHideEventsUnderDefinitionClikCommand() { }
        public void OnSaveSelectedDate() { }
        public void OnEventLogEntryListViewFocusedRowChanged() { }
    }
}
