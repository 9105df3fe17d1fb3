/*
 * Dialog that sets a calendar day type on several dates of one calendar. ShowDialog stores the
 * calendar and opens the dialog, and FillView lists the day types and the calendar's stored days.
 * Save adds a day row for each selected date the calendar lacks and updates the type of those it
 * has. It reports Saved, Invalid or Error, with the exception kept in LastException.
 */
using System;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Rcp.Application.Views.StandardView;
using Dratara.Rcp.Domain.Entities;
using Dratara.Rcp.Infrastructure.Data;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Rcp.Application.Presenters.StandardView
{
    /// <summary>Gives the days selected in a calendar the chosen calendar day type.</summary>
    public class CalendarDayEditViewPresenter : DialogViewPresenter<ICalendarDayEditView>, ICalendarDayEditViewPresenter, IEditViewEvents
    {
        public const string SelectDaysAndType = "Select the days and a calendar day type.";

        /// <summary>
        /// Set by ShowDialog before the dialog opens; FillView and Save read it.
        /// </summary>
        private Calendar _calendar;

        public CalendarDayEditViewPresenter(IServiceProvider services, string viewUID) : base(services, viewUID)
        {
        }

        public static IBaseViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewUID) => new CalendarDayEditViewPresenter(services, viewUID);

        protected override object SuccessResult => EditViewDialogResult.Success;

        protected override object CanceledResult => EditViewDialogResult.Canceled;

        /// <summary>
        /// Each access builds a new data service, so Save keeps one in a local for all its writes.
        /// </summary>
        private DataService<CalendarDay> Days => new DataService<CalendarDay>(Services.Database());

        public void ShowDialog(DialogResultCallback resultCallback, object calendar)
        {
            _calendar = (Calendar)calendar;
            OpenDialog(resultCallback);
        }

        public override void FillView()
        {
            View.FillCalendarDayTypes(new DataService<CalendarDayType>(Services.Database()).GetAll());
            View.FillControls(_calendar, Days.GetWhere(nameof(CalendarDay.CalendarID), _calendar.ID));
        }

        public override DialogSaveResult Save()
        {
            var typeId = View.CalendarDayTypeID;
            // Both a type and at least one date are required; the error is reported against the
            // CalendarDayType field.
            if (typeId == null || View.SelectedDates.Length == 0)
            {
                var validation = new ValidationResult();
                validation.AddError("CalendarDayType", SelectDaysAndType);
                View.ShowValidatingErrors(validation);
                return DialogSaveResult.Invalid;
            }
            try
            {
                var days = Days;
                var stored = days.GetWhere(nameof(CalendarDay.CalendarID), _calendar.ID);
                foreach (var date in View.SelectedDates)
                {
                    // Matches on the date part only, so a stored day that carries a time of day
                    // still matches.
                    var day = stored.FirstOrDefault(d => d.Date.Date == date.Date);
                    if (day == null)
                    {
                        // New days get only the chosen type; IsHoliday is left at its default.
                        days.Add(new CalendarDay { CalendarID = _calendar.ID, CalendarDayTypeID = typeId.Value, Date = date.Date });
                        continue;
                    }
                    day.CalendarDayTypeID = typeId.Value;
                    // Existing days keep their IsHoliday flag; only the type changes.
                    days.Update(day);
                }
                return DialogSaveResult.Saved;
            }
            catch (Exception e)
            {
                // Days written before the failure stay written; the caller reads LastException for
                // the cause.
                LastException = e;
                return DialogSaveResult.Error;
            }
        }
    }
}
