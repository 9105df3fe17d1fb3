/*
 * Shows one calendar day type read-only, using the same layout rules as the input dialogs. The
 * choice lists are filled once and the entity is then loaded into the controls. Free days and
 * holidays hide the working-time details, and every other type gets the fixed, flexible or shift
 * layout from the entity's work-time type.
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
    public class CalendarDayTypeDetailsViewPresenter : DetailsViewPresenter<CalendarDayType, ICalendarDayTypeDetailsView>, ICalendarDayTypeDetailsViewPresenter, ICalendarDayTypeDetailsViewEvents
    {
        /// <summary>
        /// Set on the first FillView call, so the lists are filled and the controls made read-only
        /// only once per presenter; later calls only reload the entity.
        /// </summary>
        private bool _listsFilled;

        public CalendarDayTypeDetailsViewPresenter(IServiceProvider services, string viewUID) : base(services, viewUID)
        {
        }

        public static IBaseViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewUID) => new CalendarDayTypeDetailsViewPresenter(services, viewUID);

        public override void LocalizeView() => CalendarDayTypeForm.Localize(View);

        public override void FillView()
        {
            if (!_listsFilled)
            {
                _listsFilled = true;
                View.FillCalendarDayTypes(CalendarDayTypeLists.DayTypes);
                View.FillWorkTimeTypes(CalendarDayTypeLists.WorkTimeTypes);
                View.FillOvertimeCalcTypes(CalendarDayTypeLists.OvertimeCalcTypes);
                View.SetControlsAsReadOnly();
            }
            View.FillControls(Entity);
            // Free days and holidays return here, before any work-time layout is applied.
            if (Entity.Type == CalendarDayTypes.FreeDay || Entity.Type == CalendarDayTypes.Holiday)
            {
                View.HideDetails();
                return;
            }
            View.ShowDetails();
            // A day type without a WorkTime is shown with the fixed layout. Values other than
            // FlexibleWorkTime and ShiftsWorkTime also fall through to the fixed layout.
            var workTimeType = Entity.WorkTime?.Type ?? CalendarDayTypeLists.FixedWorkTime;
            if (workTimeType == CalendarDayTypeLists.FlexibleWorkTime) View.CustomizeToFlexibleWorkTime();
            else if (workTimeType == CalendarDayTypeLists.ShiftsWorkTime) View.CustomizeToShiftsWorkTime();
            else View.CustomizeToFixedWorkTime();
        }
    }
}
