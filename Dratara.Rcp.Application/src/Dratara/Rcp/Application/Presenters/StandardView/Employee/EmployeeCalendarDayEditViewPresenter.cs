/*
 * Edits the day types of one employee's calendar without changing the shared calendar. Days loads
 * the calendar named by the employee's CalendarID and takes its days. It then overwrites, in
 * memory, each day's type with the employee's own EmployeeCalendarDay for the same date; both this
 * dialog and the details view display that merged list. ShowDialog must supply an Employee before
 * the dialog fills, because FillView and Save read _employee. Save writes one EmployeeCalendarDay
 * per selected date, adding or updating, and never writes CalendarDay rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Rcp.Application.Views.StandardView;
using Dratara.Rcp.Domain.Entities;
using Dratara.Rcp.Infrastructure.Data;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Rcp.Application.Presenters.StandardView
{
    public interface IEmployeeCalendarDayEditViewPresenter : IBaseViewPresenter
    {
        void ShowDialog(DialogResultCallback resultCallback, object employee);
    }

    /// <summary>Gives the days selected in an employee's calendar the chosen type, for that employee only.</summary>
    public class EmployeeCalendarDayEditViewPresenter : DialogViewPresenter<IEmployeeCalendarDayEditView>, IEmployeeCalendarDayEditViewPresenter, IEditViewEvents
    {
        private Employee _employee;

        public EmployeeCalendarDayEditViewPresenter(IServiceProvider services, string viewUID) : base(services, viewUID)
        {
        }

        public static IBaseViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewUID) => new EmployeeCalendarDayEditViewPresenter(services, viewUID);

        protected override object SuccessResult => EditViewDialogResult.Success;

        protected override object CanceledResult => EditViewDialogResult.Canceled;

        public void ShowDialog(DialogResultCallback resultCallback, object employee)
        {
            _employee = (Employee)employee;
            OpenDialog(resultCallback);
        }

        /// <summary>The employee's calendar with its own days in place of the calendar's.</summary>
        internal static IList<CalendarDay> Days(IServiceProvider services, Employee employee, out Calendar calendar)
        {
            var db = services.GetService<Database>();
            // No CalendarID means no calendar; the caller then gets an empty list and a null
            // calendar.
            calendar = employee.CalendarID == null ? null : new DataService<Calendar>(db).Get(employee.CalendarID.Value);
            if (calendar == null)
                return new List<CalendarDay>();
            // Keyed by date without time, so own days and calendar days match by calendar date
            // only. ToDictionary throws if the employee has two own days on one date.
            var own = new DataService<EmployeeCalendarDay>(db).GetWhere(nameof(EmployeeCalendarDay.EmployeeID), employee.ID).ToDictionary(d => d.Date.Date);
            var days = new DataService<CalendarDay>(db).GetWhere(nameof(CalendarDay.CalendarID), calendar.ID);
            // The loaded CalendarDay objects are changed but not saved, so the stored calendar
            // keeps its types. Example: a calendar day of one type with an own day of another type
            // on the same date comes back carrying the own day's type ID and type object.
            foreach (var day in days.Where(d => own.ContainsKey(d.Date.Date)))
            {
                day.CalendarDayTypeID = own[day.Date.Date].CalendarDayTypeID;
                day.CalendarDayType = own[day.Date.Date].CalendarDayType;
            }
            return days;
        }

        public override void LocalizeView()
        {
            base.LocalizeView();
            View.Caption = "Edit employee calendar days";
        }

        public override void FillView()
        {
            View.FillCalendarDayTypes(new DataService<CalendarDayType>(Services.GetService<Database>()).GetAll());
            var days = Days(Services, _employee, out var calendar);
            View.FillControls(calendar, days);
        }

        public override DialogSaveResult Save()
        {
            var typeId = View.CalendarDayTypeID;
            // Both a day type and at least one date are required. Otherwise one error is shown
            // under the CalendarDayType key and the dialog stays open with Invalid.
            if (typeId == null || View.SelectedDates.Length == 0)
            {
                var validation = new ValidationResult();
                validation.AddError("CalendarDayType", CalendarDayEditViewPresenter.SelectDaysAndType);
                View.ShowValidatingErrors(validation);
                return DialogSaveResult.Invalid;
            }
            try
            {
                var days = new DataService<EmployeeCalendarDay>(Services.GetService<Database>());
                // Stored days are read once before the loop and matched by date without time. A
                // date already stored has its type updated; any other date gets a new row.
                var stored = days.GetWhere(nameof(EmployeeCalendarDay.EmployeeID), _employee.ID);
                foreach (var date in View.SelectedDates)
                {
                    var day = stored.FirstOrDefault(d => d.Date.Date == date.Date);
                    if (day == null)
                        days.Add(new EmployeeCalendarDay { EmployeeID = _employee.ID, CalendarDayTypeID = typeId.Value, Date = date.Date });
                    else
                    {
                        day.CalendarDayTypeID = typeId.Value;
                        days.Update(day);
                    }
                }
                return DialogSaveResult.Saved;
            }
            catch (Exception e)
            {
                // The exception is kept in LastException and Error is returned. This method does
                // not undo rows written before the failure.
                LastException = e;
                return DialogSaveResult.Error;
            }
        }
    }
}
