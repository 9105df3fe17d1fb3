/*
 * Edits a calendar's name, year and description through the calendar entity source passed to the
 * base. The overrides give the base class the steps it needs: FillView shows Entity, ReadView
 * copies the edited fields back, Validate checks them, and
 * CreateOptimisticConcurrencyViewPresenter supplies the conflict dialog.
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
    public class CalendarEditViewPresenter : EditViewPresenter<Calendar, ICalendarEditView>, ICalendarEditViewPresenter, IEditViewEvents
    {
        public CalendarEditViewPresenter(IServiceProvider services, string viewUID) : base(services, viewUID, services.EntitySource<Calendar>())
        {
        }

        public static IBaseViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewUID) => new CalendarEditViewPresenter(services, viewUID);

        public override void FillView() => View.FillControls(Entity);

        protected override void ReadView(Calendar entity)
        {
            // The view's FullName maps to the entity's Name. Only Name is validated, so Year and
            // Description pass as entered.
            entity.Name = View.FullName;
            entity.Year = View.Year;
            entity.Description = View.Description;
        }

        protected override ValidationResult Validate(Calendar entity) => CalendarValidation.Validate(entity);

        /// <summary>
        /// The calendar conflict presenter is resolved by interface through the presenter manager
        /// rather than constructed here.
        /// </summary>
        protected override IOptimisticConcurrencyViewPresenter CreateOptimisticConcurrencyViewPresenter() =>
            Services.GetService<IViewPresenterManager>().CreatePresenterInstance<ICalendarOptimisticConcurrencyViewPresenter>();
    }
}
