/*
 * Shows the calendar days, absence days, event log and calculated work history of the employee
 * selected in the master list, over a date range, and handles the screen's commands. FillView
 * loads the range's data, runs the work history calculator and passes the merged days and the
 * result to the view. It also keeps the result for printing. Almost every command ends by asking
 * the current state to update the view from the data source, which fills it again. Two flags hide
 * calendar or absence days, and an inner adapter sends the event log tab's list commands back
 * here.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrintingLinks;
using Dratara.Application.Commands;
using Dratara.Application.Commands.CommandManager;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Rcp.Application.Services.CalculationEngine;
using Dratara.Rcp.Application.Services.CalculationEngine.Common;
using Dratara.Rcp.Application.Views.StandardView;
using Dratara.Rcp.Domain.Entities;
using Dratara.Rcp.Domain.SearchParameters;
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
        /// <summary>
        /// Both start false, so both kinds of day are shown until the matching hide command.
        /// </summary>
        private bool _hideCalendarDays, _hideAbsenceDays;
        /// <summary>
        /// The last calculated history, set by FillView; the report command does nothing while it
        /// is null.
        /// </summary>
        private TaWorkHistoryWrapper _history;

        public EmployeeAbsenceDayDetailsViewPresenter(IServiceProvider services, string viewUID) : base(services, viewUID)
        {
        }

        public static IBaseViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewUID) => new EmployeeAbsenceDayDetailsViewPresenter(services, viewUID);

        public override void LocalizeView()
        {
            View.GroupCalendarText = "Calendar";
            View.GridColumnWorkDateStr = View.WorkHistoryDaysListGridColumnWorkDateStr = View.WorkHistoryAttTypeSumsGridColumnWorkDateStr = View.WorkHistoryDiscrepanciesGridColumnWorkDateStr = "Date";
            View.WorkHistoryDaysListGridColumnWorkDayName = View.WorkHistoryAttTypeSumsGridColumnWorkDayName = View.WorkHistoryDiscrepanciesGridColumnWorkDayName = "Day";
            View.WorkHistoryDaysListGridColumnCalculatedTime = View.WorkHistoryAttTypeSumsGridColumnCalculatedTime = View.WorkHistoryDiscrepanciesGridColumnCalculatedTime = "Calculated time";
            View.WorkHistoryDaysListGridColumnComment = View.GridColumnComment = "Comment";
            View.WorkHistoryAttTypeSumsGridColumnTotalTime = View.WorkHistoryDiscrepanciesGridColumnTotalTime = View.GridColumnTotalTime = "Total time";
            View.WorkHistoryAttTypeSumsGridColumnnightHours = "Night hours";
            View.WorkHistoryAttTypeSumsGridColumnSundayAndHolidays = "Sundays and holidays";
            View.WorkHistoryAttTypeSumsGridColumnOvertime = "Overtime";
            View.GridColumnColorCode = "Status";
            View.GridColumnCalculatedTime = "Calculated time";
            View.GridColumnAttendanceTypeName = "Attendance type";
            View.GridColumnEventName = "Event";
            View.GridColumnAttendanceTerminalName = "Terminal";
            View.GridColumnAddedFlag = "Added";
            View.GridColumnColorCaption = "Color";
            View.GridColumnCodeCaption = "Code";
            View.GridColumnAttendanceTypeCaption = "Attendance type";
            View.GridColumnTotalTimeCaption = "Total time";
            View.GridColumnCalculatedWorktimeCaption = "Calculated time";
            View.GridColumnSundaysCaption = "Sundays and holidays";
            View.GridColumnNightHoursCaption = "Night hours";
        }

        /// <summary>
        /// Without a chosen range this is the first of the current month; with one, it is the
        /// chosen start with the time dropped.
        /// </summary>
        private DateTime From => View.SetDateTimeRange ? View.DateTimeRangeFrom.Date : new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);

        /// <summary>
        /// Without a chosen range this is one month after From less a day, the month's last day:
        /// From on the 1st of a 30-day month gives the 30th. Both bounds are inclusive.
        /// </summary>
        private DateTime To => View.SetDateTimeRange ? View.DateTimeRangeTo.Date : From.AddMonths(1).AddDays(-1);

        public override void FillView()
        {
            var db = Services.GetService<Database>();
            // Read once, so the loader, the calculator and the range text share the same bounds;
            // FillEvents reads the properties again.
            DateTime from = From, to = To;
            var data = WorkHistoryDataLoader.Load(db, Entity.ID, from, to);
            var history = new WorkHistoryCalculator(data).Calculate(from, to);
            // Dates that have one of the employee's own calendar days. A calendar day on such a
            // date is left out, so the employee's day takes its place: if both have a day 5, only
            // the employee's is kept.
            var own = data.EmployeeCalendarDays.Select(d => d.Date.Date).ToList();
            var days = new List<DayBase>();
            // Hiding calendar days drops both the calendar's days and the employee's own days.
            if (!_hideCalendarDays)
                days.AddRange(data.CalendarDays.Where(d => !own.Contains(d.Date.Date)).Concat<DayBase>(data.EmployeeCalendarDays));
            if (!_hideAbsenceDays)
                days.AddRange(data.AbsenceDays);
            // An employee without a calendar gets null here, which the name line shows as "No
            // calendar".
            var calendar = Entity.CalendarID == null ? null : new DataService<Calendar>(db).Get(Entity.CalendarID.Value);
            View.FillCalendar(calendar);
            View.FillCalendarName(calendar?.Name ?? "No calendar");
            View.FillDateRangeText($"{from:yyyy-MM-dd} - {to:yyyy-MM-dd}");
            View.FillAbsenceCalendarDateRange(from, to);
            // Only days from from to to, both included, reach the view, together with the whole
            // history.
            View.FillAbsenceDays(days.Where(d => d.Date >= from && d.Date <= to).ToList(), history);
            // Unless the view shows the events under the range definition, only the summary items
            // of the day details are kept.
            if (!View.ShowEnevtsUnderRangeDefinition)
                history.DaysDetailsItems.RemoveAll(i => !i.IsSummary);
            View.FillCalculationResults(_history = history);
            FillEvents();
        }

        /// <summary>The event log tab's list sends its commands here.</summary>
        protected override void SetView(IBaseView view)
        {
            base.SetView(view);
            if (view == null)
                return;
            // Skipped when the view is set to null; otherwise the list's commands are routed
            // through the inner adapter.
            View.EventLogEntryListView.EventsHandler = new EventLogListEvents(this);
            EventLogEntryListViewPresenter.LocalizeColumns(View.EventLogEntryListView);
        }

        private EventLogEntryDataService Events => Services.GetService<EventLogEntryDataService>();

        /// <summary>An event added by hand and deleted is not listed; one read from a terminal is, struck out.</summary>
        private void FillEvents()
        {
            // The upper bound is the day after To, because To has no time part; this way events
            // logged during the last day fall inside the range. The command states are refreshed
            // for the new list.
            View.EventLogEntryListView.FillControls(Events.Find(new EventLogEntrySearchParameters { EmployeeID = Entity.ID, From = From, To = To.AddDays(1) }).Where(e => !(e.IsAdded && e.IsDeleted)).ToList());
            OnSelectedEventLogEntryChangedCommand();
        }

        /// <summary>
        /// Tab 1 is the event log tab and uses that list's selection. Any other tab uses the event
        /// of the item selected in the work history calendar day details.
        /// </summary>
        private int SelectedEventId => View.GetSelectedEmployeeAbsenceDayDetailsTabName == 1
            ? View.EventLogEntryListView.SelectedId : View.GetEventIdFromSlectedItemFromWorkHistoryCalendarDayDetails();

        /// <summary>
        /// An ID of zero or less means no selection; otherwise the event is read again from the
        /// service.
        /// </summary>
        private EventLogEntry SelectedEvent => SelectedEventId > 0 ? Events.Get(SelectedEventId) : null;

        /// <summary>
        /// Hides the base Edit and opens the absence dialog for this employee alone and a single
        /// day: the navigator's selected date or, with none, From.
        /// </summary>
        public new void ExecuteEditCommand()
        {
            if (Entity == null)
                return;
            var date = View.NavigatorSelectedDate ?? From;
            var result = EditViewDialogResult.Canceled;
            // The result is read right after ShowDialog returns. A value that is not an
            // EditViewDialogResult counts as Canceled, and only Success fills the view again.
            Services.GetService<IViewPresenterManager>().CreatePresenterInstance<IEmployeeAbsenceDayEditViewPresenter>()
                .ShowDialog(r => result = r as EditViewDialogResult? ?? EditViewDialogResult.Canceled, new[] { Entity }, date, date);
            if (result == EditViewDialogResult.Success)
                FillView();
        }

        /// <summary>
        /// Sets one hide flag and reloads, so the next fill includes or drops those days.
        /// </summary>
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
            // A row picked in the list of days takes precedence over the navigator's date. With no
            // date, or no employee, no dialog opens; otherwise the view reloads whatever the
            // dialog returns.
            var date = View.SelectedRowFromHistoryListOfDays?.WorkDayDate ?? View.NavigatorSelectedDate;
            if (Entity != null && date != null)
                Services.GetService<IViewPresenterManager>().CreatePresenterInstance<IReviseWorkHistoryDayViewPresenter>().ShowDialog(r => CurrentState.UpdateViewFromDatasource(), Entity.ID, date.Value.Date);
        }

        public void OnAddEventLogEntryCommand()
        {
            // The view reloads only when the add dialog reports Success.
            if (Entity != null)
                Services.GetService<IViewPresenterManager>().CreatePresenterInstance<IEventLogEntryAddViewPresenter>()
                    .ShowDialog(r => { if (AddViewDialogResult.Success.Equals(r)) CurrentState.UpdateViewFromDatasource(); });
        }

        public void OnUpdateEventLogEntryCommand()
        {
            var entry = SelectedEvent;
            if (entry == null)
                return;
            var result = EditViewDialogResult.Canceled;
            Services.GetService<IViewPresenterManager>().CreatePresenterInstance<IEventLogEntryEditViewPresenter>()
                .ShowDialog(r => result = r as EditViewDialogResult? ?? EditViewDialogResult.Canceled, entry);
            if (result == EditViewDialogResult.Success)
                CurrentState.UpdateViewFromDatasource();
        }

        public void OnDeleteEventLogEntryCommand()
        {
            var entry = SelectedEvent;
            // Nothing happens without a selected event or when the user answers no.
            if (entry == null || !View.EventLogEntryListView.ShowQueryMessage("Delete the selected event?"))
                return;
            new EventLogEntryDataSource(Events).Delete(entry);
            CurrentState.UpdateViewFromDatasource();
        }

        /// <summary>Clears the mark of the deleted events selected in the event log tab.</summary>
        public void OnUndelEventLogCommand()
        {
            // Null rows and rows not marked deleted are skipped; the view reloads even when
            // nothing was restored.
            foreach (var entry in View.EventLogEntryListView.GetSelectedRows().Where(e => e != null && e.IsDeleted))
                new EventLogEntryDataSource(Events).Undelete(entry);
            CurrentState.UpdateViewFromDatasource();
        }

        public void OnSelectedEventLogEntryChangedCommand()
        {
            var commands = Services.GetService<ICommandManager>();
            // Update and delete are usable only with an employee and a selected event ID above
            // zero. The undelete state comes from the event log list presenter's own rule.
            var state = Entity != null && SelectedEventId > 0 ? CommandState.CanExecute : CommandState.CannotExecute;
            View.SetCommandState(commands.GetCommand((int)DetailsViewCommandCodes.UpdateEventLogEntry), state);
            View.SetCommandState(commands.GetCommand((int)DetailsViewCommandCodes.DeleteEventLogEntry), state);
            View.EventLogEntryListView.SetCommandState(commands.GetCommand(EventLogEntryListViewPresenter.UndelEventLogCommandCode), EventLogEntryListViewPresenter.UndelEventLogCommandState(Services));
        }

        public void OnEventLogListSelectedCommand()
        {
            if (Entity != null)
                FillEvents();
        }

        public void OnAttendancesListSelectedCommand() => OnSelectedEventLogEntryChangedCommand();

        public void OnEventLogEntryListViewFocusedRowChanged() => OnSelectedEventLogEntryChangedCommand();

        private IPrintable SelectedGrid
        {
            get
            {
                // Indices 1 to 3 pick the calendar day details, total time and discrepancies
                // grids; 0 or any other index picks the list of days.
                switch (View.GetSelectedAttendanceTabIndex)
                {
                    case 1: return View.WorkHistoryCalendarDayDetailsGridControl;
                    case 2: return View.WorkHistoryTotalTimeGridControl;
                    case 3: return View.WorkHistoryDiscrepanciesGridControl;
                    default: return View.WorkHistoryDaysListGridControl;
                }
            }
        }

        private void Preview(params IPrintable[] parts)
        {
            // Every page gets a header strip 20 units high, as wide as the page, holding the
            // employee's name and the range. The parts follow in the order given.
            var link = new CompositeLink();
            link.CreateMarginalHeaderArea += (s, e) => e.Graph.DrawString($"{Entity.FirstName} {Entity.LastName}, {From:yyyy-MM-dd} - {To:yyyy-MM-dd}",
                System.Drawing.Color.Black, new System.Drawing.RectangleF(0, 0, e.Graph.ClientPageSize.Width, 20), BorderSide.None);
            foreach (var part in parts)
                link.Links.Add(new PrintableComponentLink { Component = part });
            link.ShowRibbonPreviewDialog(null);
        }

        public void OnReportButtonClickCommand()
        {
            if (Entity == null || _history == null)
                return;
            // Prints the current tab's grid followed by the work period totals built from the
            // stored history, so a FillView must have run first.
            Preview(SelectedGrid, View.GeneratePrintableWorkPeriodTotalSumsControlReport(_history));
            View.RemoveAllControlsFromTab();
        }

        public void OnMakeSnapshotCommand()
        {
            // Always the calendar day details grid, whichever tab is open.
            if (Entity != null)
                Preview(View.WorkHistoryCalendarDayDetailsGridControl);
        }

        public void OnShowSelectedDayCommand()
        {
            DateTime? date;
            // Uses the same tab mapping as SelectedGrid and takes the date of the row selected in
            // the visible grid; with no row selected, nothing moves.
            switch (View.GetSelectedAttendanceTabIndex)
            {
                case 1: date = View.SelectedRowFromHistoryDaysDetails?.WorkDayDate; break;
                case 2: date = View.SelectedRowFromAttTypeSums?.WorkDayDate; break;
                case 3: date = View.SelectedRowFromDiscrepancies?.WorkDayDate; break;
                default: date = View.SelectedRowFromHistoryListOfDays?.WorkDayDate; break;
            }
            if (date != null)
                View.SelectSummaryRowByDate(date.Value);
        }

        public void OnShowHideEventsUnderDefinitionClikCommand()
        {
            // Toggled on the view; the reload then applies it in FillView.
            View.ShowEnevtsUnderRangeDefinition = !View.ShowEnevtsUnderRangeDefinition;
            CurrentState.UpdateViewFromDatasource();
        }

        /// <summary>
        /// Keeps the previous range type, or Month when there was none.
        /// </summary>
        public void OnSaveSelectedDate() => View.SetLastSelectedDateRange(From, To, View.LastSelectedDateRange?.Type ?? EmployeeWorkHistoryDateRangeType.Month);

        /// <summary>The event log tab's list commands: those of the employee's events above.</summary>
        private class EventLogListEvents : IEventLogEntryListViewEvents
        {
            /// <summary>
            /// The presenter that runs the list's Add, Edit, Delete, Undelete and Refresh. The
            /// adapter's other events do nothing, and closing is never refused.
            /// </summary>
            private readonly EmployeeAbsenceDayDetailsViewPresenter _presenter;

            public EventLogListEvents(EmployeeAbsenceDayDetailsViewPresenter presenter)
            {
                _presenter = presenter;
            }

            public void OnAddCommand() => _presenter.OnAddEventLogEntryCommand();
            public void OnEditCommand() => _presenter.OnUpdateEventLogEntryCommand();
            public void OnDeleteCommand() => _presenter.OnDeleteEventLogEntryCommand();
            public void OnUndelEventLogCommand() => _presenter.OnUndelEventLogCommand();
            public void OnRefreshCommand() => _presenter.OnEventLogListSelectedCommand();
            public void OnSelectedRowChanged() { }
            public void OnSelectedEventLogEntryChanged() { }
            public void OnReportCommand() { }
            public void OnTestCommand() { }
            public void OnExportCommand() { }
            public void OnLoading() { }
            public void OnLoaded() { }
            public void OnActivated() { }
            public void OnDeactive() { }
            public bool OnClosing() => true;
            public void OnClosed() { }
        }
    }
}
