/*
 * Dialog that adds a calendar from an existing one. ShowDialog stores the source, and FillView
 * prefills its name and description with the following year. Save lets the base save store the new
 * calendar, then copies the source's days shifted by the year difference.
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
    /// <summary>Adds a calendar filled from another one and gives it the other's days, moved to its year.</summary>
    public class CalendarCopyViewPresenter : AddViewPresenter<Calendar, ICalendarCopyView>, ICalendarCopyViewPresenter, IAddViewEvents
    {
        /// <summary>
        /// Set by ShowDialog(callback, source); FillView and Save read it, so the plain ShowDialog
        /// overload leaves it null.
        /// </summary>
        private Calendar _source;

        public CalendarCopyViewPresenter(IServiceProvider services, string viewUID) : base(services, viewUID, services.EntitySource<Calendar>())
        {
        }

        public static IBaseViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewUID) => new CalendarCopyViewPresenter(services, viewUID);

        public void ShowDialog(DialogResultCallback resultCallback, object source)
        {
            _source = (Calendar)source;
            ShowDialog(resultCallback);
        }

        public override void FillView() => View.SetDefaultValues(new Calendar { Name = _source.Name, Year = _source.Year + 1, Description = _source.Description });

        protected override void ReadView(Calendar entity)
        {
            entity.Name = View.FullName;
            entity.Year = View.Year;
            entity.Description = View.Description;
        }

        protected override ValidationResult Validate(Calendar entity) => CalendarValidation.Validate(entity);

        public override DialogSaveResult Save()
        {
            // The base save must come first because it stores the new calendar and so gives
            // Entity.ID to the copied days; any result other than Saved returns without copying.
            var result = base.Save();
            if (result != DialogSaveResult.Saved)
                return result;
            var days = new DataService<CalendarDay>(Services.Database());
            foreach (var day in days.GetWhere(nameof(CalendarDay.CalendarID), _source.ID))
            {
                // Days shift by the year difference, so with the default next year each date moves
                // forward one year.
                var date = day.Date.AddYears(Entity.Year - _source.Year);
                // Skips dates AddYears had to move: the 29th of February shifted into a non-leap
                // year becomes the 28th, 29 differs from 28, and that day is not copied.
                if (date.Day == day.Date.Day)
                    days.Add(new CalendarDay { CalendarID = Entity.ID, CalendarDayTypeID = day.CalendarDayTypeID, IsHoliday = day.IsHoliday, Date = date });
            }
            return result;
        }
    }
}
