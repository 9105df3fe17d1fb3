/*
 * Drives the dialog that edits a stored calendar day type. FillView loads the lists and the
 * entity, then reapplies the section rules for the loaded day type and work-time type. ReadView
 * and Validate map the inputs back through CalendarDayTypeForm.Read and check the entity with
 * CalendarValidation. CreateOptimisticConcurrencyViewPresenter supplies the day type's own
 * conflict presenter from the presenter manager.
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
    public class CalendarDayTypeEditViewPresenter : EditViewPresenter<CalendarDayType, ICalendarDayTypeEditView>, ICalendarDayTypeEditViewPresenter, ICalendarDayTypeEditViewEvents
    {
        public CalendarDayTypeEditViewPresenter(IServiceProvider services, string viewUID) : base(services, viewUID, services.EntitySource<CalendarDayType>())
        {
        }

        public static IBaseViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewUID) => new CalendarDayTypeEditViewPresenter(services, viewUID);

        public override void LocalizeView()
        {
            base.LocalizeView();
            CalendarDayTypeForm.Localize(View);
        }

        public override void FillView()
        {
            CalendarDayTypeForm.FillLists(View);
            View.FillControls(Entity);
            // This runs after FillControls so the visible sections match the loaded entity. It
            // calls CalendarDayTypeForm directly rather than this class's
            // OnSelectedWorkTimeTypeChanged, so loading never resets stored work-time values to
            // defaults.
            CalendarDayTypeForm.OnSelectedCalendarTypeChanged(View);
        }

        /// <summary>
        /// The edit view passes its DayDefEndOffset as the end offset to store.
        /// </summary>
        protected override void ReadView(CalendarDayType entity) => CalendarDayTypeForm.Read(View, entity, View.DayDefEndOffset);

        protected override ValidationResult Validate(CalendarDayType entity) => CalendarValidation.Validate(entity);

        protected override IOptimisticConcurrencyViewPresenter CreateOptimisticConcurrencyViewPresenter() =>
            Services.GetService<IViewPresenterManager>().CreatePresenterInstance<ICalendarDayTypeOptimisticConcurrencyViewPresenter>();

        public void OnSelectedCalendarTypeChanged() => CalendarDayTypeForm.OnSelectedCalendarTypeChanged(View);

        /// <summary>A newly chosen work-time type starts from its default values.</summary>
        public void OnSelectedWorkTimeTypeChanged()
        {
            CalendarDayTypeForm.OnSelectedWorkTimeTypeChanged(View);
            // The layout call runs first and the defaults follow. Example: switching to Shifts (2)
            // shows the shift layout and then loads the shift defaults; any value other than 1 or
            // 2 gets the fixed defaults.
            switch (View.WorkTimeType)
            {
                case CalendarDayTypeLists.FlexibleWorkTime:
                    View.SetDefaultValuesForFlexibleWorkTime();
                    break;
                case CalendarDayTypeLists.ShiftsWorkTime:
                    View.SetDefaultValuesForShiftsWorkTime();
                    break;
                default:
                    View.SetDefaultValuesForFixedWorkTime();
                    break;
            }
        }

        public void OnStartOfWorkChecked() => CalendarDayTypeForm.SetStartOfWorkRounding(View, true);

        public void OnStartOfWorkUnchecked() => CalendarDayTypeForm.SetStartOfWorkRounding(View, false);

        public void OnEndOfWorkChecked() => CalendarDayTypeForm.SetEndOfWorkRounding(View, true);

        public void OnEndOfWorkUnchecked() => CalendarDayTypeForm.SetEndOfWorkRounding(View, false);
    }
}
