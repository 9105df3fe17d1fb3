/*
 * Runs the dialog that edits an existing overtime span of a calendar day type. The generic base
 * reads From and To and opens the conflict dialog named by its third type argument, and this class
 * adds the overtime type and the counting mode. Localize is static, so the add presenter can give
 * its view the same labels.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Rcp.Application.Views.StandardView;
using Dratara.Rcp.Domain.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Rcp.Application.Presenters.StandardView
{
    public class CalendarDayTypeOvertimeEditViewPresenter : DayTypePartEditViewPresenter<CalendarDayTypeOvertime, ICalendarDayTypeOvertimeEditView, ICalendarDayTypeOvertimeOptimisticConcurrencyViewPresenter>, ICalendarDayTypeOvertimeEditViewPresenter, ICalendarDayTypeOvertimeEditViewEvents
    {
        public CalendarDayTypeOvertimeEditViewPresenter(IServiceProvider services, string viewUID) : base(services, viewUID)
        {
        }

        public static IBaseViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewUID) => new CalendarDayTypeOvertimeEditViewPresenter(services, viewUID);

        public override void LocalizeView()
        {
            base.LocalizeView();
            // This runs after the base labels, so these labels are the last ones set.
            Localize(View);
        }

        /// <summary>The labels the add and edit views share.</summary>
        internal static void Localize(ICalendarDayTypeOvertimeLabels view)
        {
            view.LabelAttendanceType = "Overtime type:";
            view.LabelOvertimeCountType = "Counting:";
            view.LabelFrom = "From:";
            view.LabelTo = "To:";
        }

        public override void FillView()
        {
            // Both choice lists are filled before FillControls puts the entity's values into the
            // controls.
            View.FillAttendanceTypes(Services.EntitySource<OvertimeType>().GetAll());
            View.FillOvertimeCountTypes(CalendarDayTypeLists.OvertimeCountTypes);
            View.FillControls(Entity);
        }

        protected override void ReadView(CalendarDayTypeOvertime entity)
        {
            // Unlike the add presenter, this presenter never reads the owning day type ID, so the
            // entity keeps the one it was loaded with.
            base.ReadView(entity);
            entity.AttendanceTypeID = View.AttendanceTypeID;
            entity.OvertimeCountType = View.OvertimeCountType;
        }

        /// <summary>
        /// This is the same overtime overload the add dialog uses, so both dialogs apply one rule
        /// set: both times present, start before end, and an overtime type chosen.
        /// </summary>
        protected override ValidationResult Validate(CalendarDayTypeOvertime entity) => CalendarValidation.Validate(entity);
    }
}
