/*
 * Base for dialogs that edit a timed part of a calendar day type. ReadView copies only From and To
 * back, so the part keeps its owning day type, and TConflict names the conflict presenter the
 * manager creates.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Rcp.Application.Views.StandardView;
using Dratara.Rcp.Domain.Entities;
using Dratara.Domain.Core.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Rcp.Application.Presenters.StandardView
{
    public abstract class DayTypePartEditViewPresenter<T, TView, TConflict> : EditViewPresenter<T, TView>, IEditViewEvents
        where T : Entity, ICalendarDayTypePart, new()
        where TView : ITimeRangeEditView
        where TConflict : IOptimisticConcurrencyViewPresenter
    {
        protected DayTypePartEditViewPresenter(IServiceProvider services, string viewUID) : base(services, viewUID, services.EntitySource<T>())
        {
        }

        protected override void ReadView(T entity)
        {
            entity.From = View.From;
            entity.To = View.To;
        }

        /// <summary>
        /// Here T is known only as ICalendarDayTypePart, so this call resolves to the time-range
        /// overload; subclasses that need more checks override it.
        /// </summary>
        protected override ValidationResult Validate(T entity) => CalendarValidation.Validate(entity);

        protected override IOptimisticConcurrencyViewPresenter CreateOptimisticConcurrencyViewPresenter() =>
            Services.GetService<IViewPresenterManager>().CreatePresenterInstance<TConflict>();
    }
}
