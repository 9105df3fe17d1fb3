/*
 * Dialog that revises where one day begins for one employee. ShowDialog stores the employee and
 * the date with its time dropped, then opens. GetDataFromDatasource finds the employee's own
 * calendar day for that date, or builds an unsaved one from the employee's calendar. FillView
 * shows the corrected begin or, failing that, the day type's default, and it disables OK when no
 * day exists. Save writes the chosen minutes, or null for an empty time, and adds the day when it
 * is new or updates it otherwise.
 */
using System;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Rcp.Application.Views.StandardView;
using Dratara.Rcp.Domain.Entities;
using Dratara.Rcp.Infrastructure.Data;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Rcp.Application.Presenters.StandardView
{
    public interface IReviseWorkHistoryDayViewPresenter : IBaseViewPresenter
    {
        void ShowDialog(DialogResultCallback resultCallback, int employeeId, DateTime date);
    }

    /// <summary>
    /// Revises where one work-history day of an employee begins: the employee's own calendar day
    /// keeps the corrected beginning; an empty time drops the correction.
    /// </summary>
    public class ReviseWorkHistoryDayViewPresenter : DialogViewPresenter<IReviseWorkHistoryDayView>, IReviseWorkHistoryDayViewPresenter, IEditViewEvents
    {
        private int _employeeId;
        private DateTime _date;
        /// <summary>
        /// Null when neither the employee nor the employee's calendar has this date; an ID of 0
        /// means it was built here and not stored yet.
        /// </summary>
        private EmployeeCalendarDay _day;

        public ReviseWorkHistoryDayViewPresenter(IServiceProvider services, string viewUID) : base(services, viewUID)
        {
        }

        public static IBaseViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewUID) => new ReviseWorkHistoryDayViewPresenter(services, viewUID);

        protected override object SuccessResult => EditViewDialogResult.Success;

        protected override object CanceledResult => EditViewDialogResult.Canceled;

        private Database Database => Services.GetService<Database>();

        public void ShowDialog(DialogResultCallback resultCallback, int employeeId, DateTime date)
        {
            _employeeId = employeeId;
            // The time part is dropped so comparisons with d.Date.Date match, e.g. 14:30 on a day
            // compares as midnight of that day.
            _date = date.Date;
            OpenDialog(resultCallback);
        }

        public override void LocalizeView()
        {
            base.LocalizeView();
            View.Caption = "Revise work-history day";
        }

        public override GetDataFromDatasourceResult GetDataFromDatasource()
        {
            // Loads every calendar day of the employee and picks the first one on the date in
            // memory.
            _day = new DataService<EmployeeCalendarDay>(Database).GetWhere(nameof(EmployeeCalendarDay.EmployeeID), _employeeId).FirstOrDefault(d => d.Date.Date == _date);
            if (_day != null)
                return GetDataFromDatasourceResult.Ok;
            // Null when the employee is not found or has no calendar, which skips the calendar
            // lookup.
            var calendarId = Services.GetService<EmployeeDataService>().Get(_employeeId)?.CalendarID;
            var calendarDay = calendarId == null ? null
                : new DataService<CalendarDay>(Database).GetWhere(nameof(CalendarDay.CalendarID), calendarId).FirstOrDefault(d => d.Date.Date == _date);
            // Copies the calendar day's type and holiday flag; nothing is stored until Save.
            if (calendarDay != null)
                _day = new EmployeeCalendarDay { EmployeeID = _employeeId, Date = _date, CalendarDayTypeID = calendarDay.CalendarDayTypeID, IsHoliday = calendarDay.IsHoliday };
            // Ok is returned even when no day was found; FillView reports that case.
            return GetDataFromDatasourceResult.Ok;
        }

        public override void FillView()
        {
            View.Date = _date;
            if (_day == null)
            {
                View.ShowError("The employee's calendar has no day on this date.");
                // OK is disabled and the state pushed to the command source, so the dialog cannot
                // be confirmed without a day.
                OkCommandState = Dratara.Application.Commands.CommandState.CannotExecute;
                ApplyCommandStatesToCommandSource();
                return;
            }
            // A stored correction is an int of minutes wrapped in a TimeValue; without one the day
            // type's default begin is shown, or null if the type is not found.
            View.DayDefBegin = _day.CorrectedDayDefBegin is int corrected ? new TimeValue(corrected)
                : new DataService<CalendarDayType>(Database).Get(_day.CalendarDayTypeID)?.DayDefBegin;
        }

        public override DialogSaveResult Save()
        {
            // Guard in case Save is reached without a day.
            if (_day == null)
                return DialogSaveResult.Invalid;
            try
            {
                // An empty time stores null, which removes the correction.
                _day.CorrectedDayDefBegin = View.DayDefBegin?.Minutes;
                var days = new DataService<EmployeeCalendarDay>(Database);
                // ID 0 marks a day built in GetDataFromDatasource, so it is added; an existing one
                // is updated.
                if (_day.ID == 0)
                    days.Add(_day);
                else
                    days.Update(_day);
                return DialogSaveResult.Saved;
            }
            catch (Exception e)
            {
                LastException = e;
                return DialogSaveResult.Error;
            }
        }
    }
}
