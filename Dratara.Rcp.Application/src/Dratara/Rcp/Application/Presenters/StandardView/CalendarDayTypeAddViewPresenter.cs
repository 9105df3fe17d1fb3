/*
 * Drives the dialog that adds a new calendar day type. The inputs start from the defaults of a
 * freshly constructed entity, and labels, choice lists, section switching and rounding toggles all
 * go through the shared CalendarDayTypeForm helpers. The ReadView and Validate overrides pass
 * inputs to CalendarDayTypeForm.Read and check the entity with CalendarValidation.
 */
using System;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Rcp.Application.Views.StandardView;
using Dratara.Rcp.Domain;
using Dratara.Rcp.Domain.Entities;
using Dratara.Rcp.Domain.Enumerations;
using Dratara.Rcp.Infrastructure.Data;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Rcp.Application.Presenters.StandardView
{
    public class CalendarDayTypeAddViewPresenter : AddViewPresenter<CalendarDayType, ICalendarDayTypeAddView>, ICalendarDayTypeAddViewPresenter, ICalendarDayTypeAddViewEvents
    {
        public CalendarDayTypeAddViewPresenter(IServiceProvider services, string viewUID) : base(services, viewUID, services.EntitySource<CalendarDayType>())
        {
        }

        public static IBaseViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewUID) => new CalendarDayTypeAddViewPresenter(services, viewUID);

        public override void LocalizeView()
        {
            base.LocalizeView();
            CalendarDayTypeForm.Localize(View);
        }

        public override void FillView()
        {
            // The defaults come from a newly constructed CalendarDayType rather than a stored one,
            // and the choice lists are filled after them.
            View.SetDefaultValues(new CalendarDayType());
            CalendarDayTypeForm.FillLists(View);
        }

        /// <summary>
        /// The add view's DayDefOutputOffset is the value stored in the entity's DayDefEndOffset,
        /// while the copy and edit presenters pass their DayDefEndOffset.
        /// </summary>
        protected override void ReadView(CalendarDayType entity) => CalendarDayTypeForm.Read(View, entity, View.DayDefOutputOffset);

        protected override ValidationResult Validate(CalendarDayType entity) => CalendarValidation.Validate(entity);

        /// <summary>
        /// Each event handler forwards to the same CalendarDayTypeForm call that the edit and copy
        /// presenters use, so the dialogs react alike to type and rounding changes.
        /// </summary>
        public void OnSelectedCalendarTypeChanged() => CalendarDayTypeForm.OnSelectedCalendarTypeChanged(View);

        public void OnSelectedWorkTimeTypeChanged() => CalendarDayTypeForm.OnSelectedWorkTimeTypeChanged(View);

        public void OnStartOfWorkChecked() => CalendarDayTypeForm.SetStartOfWorkRounding(View, true);

        public void OnStartOfWorkUnchecked() => CalendarDayTypeForm.SetStartOfWorkRounding(View, false);

        public void OnEndOfWorkChecked() => CalendarDayTypeForm.SetEndOfWorkRounding(View, true);

        public void OnEndOfWorkUnchecked() => CalendarDayTypeForm.SetEndOfWorkRounding(View, false);
    }
}
