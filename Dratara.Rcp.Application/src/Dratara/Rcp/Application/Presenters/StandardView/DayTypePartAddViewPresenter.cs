/*
 * Base for dialogs that add a timed part to a calendar day type. It writes the owning day type ID
 * and the From and To times into the new entity and checks them with the time-range rule.
 */
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Rcp.Application.Views.StandardView;
using Dratara.Rcp.Domain.Entities;
using Dratara.Domain.Core.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Rcp.Application.Presenters.StandardView
{
    public abstract class DayTypePartAddViewPresenter<T, TView> : AddViewPresenter<T, TView>, IDayTypePartAddViewPresenter, IAddViewEvents
        where T : Entity, ICalendarDayTypePart, new()
        where TView : ITimeRangeAddView
    {
        protected DayTypePartAddViewPresenter(IServiceProvider services, string viewUID) : base(services, viewUID, services.EntitySource<T>())
        {
        }

        /// <summary>
        /// Must be set before saving, because ReadView copies it into the new part; it stays 0 if
        /// never assigned.
        /// </summary>
        public int CalendarDayTypeID { get; set; }

        public override void FillView()
        {
        }

        protected override void ReadView(T entity)
        {
            entity.CalendarDayTypeID = CalendarDayTypeID;
            entity.From = View.From;
            entity.To = View.To;
        }

        protected override ValidationResult Validate(T entity) => CalendarValidation.Validate(entity);
    }
}
