/*
 * Runs the dialog that adds an overtime span to a calendar day type. The generic base reads the
 * owning day type ID and the time range, and this class adds the overtime type and the counting
 * mode. Its labels and its list of counting modes are shared with the edit presenter, and saving
 * applies the overtime rules in CalendarValidation.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Rcp.Application.Views.StandardView;
using Dratara.Rcp.Domain.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Rcp.Application.Presenters.StandardView
{
    public class CalendarDayTypeOvertimeAddViewPresenter : DayTypePartAddViewPresenter<CalendarDayTypeOvertime, ICalendarDayTypeOvertimeAddView>, ICalendarDayTypeOvertimeAddViewPresenter, ICalendarDayTypeOvertimeAddViewEvents
    {
        public CalendarDayTypeOvertimeAddViewPresenter(IServiceProvider services, string viewUID) : base(services, viewUID)
        {
        }

        public static IBaseViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewUID) => new CalendarDayTypeOvertimeAddViewPresenter(services, viewUID);

        public override void LocalizeView()
        {
            base.LocalizeView();
            // The add and edit dialogs share this label set, so both show the same labels; it runs
            // after the base labels are set.
            CalendarDayTypeOvertimeEditViewPresenter.Localize(View);
        }

        public override void FillView()
        {
            View.FillAttendanceTypes(Services.EntitySource<OvertimeType>().GetAll());
            // A new overtime starts at the first calculation type, and the choice lists are filled
            // from the stored overtime types and the fixed counting modes.
            View.TypeOfOvertimeCalculation = 0;
            View.FillOvertimeCountTypes(CalendarDayTypeLists.OvertimeCountTypes);
        }

        protected override void ReadView(CalendarDayTypeOvertime entity)
        {
            // The base sets the owning day type ID, From and To first.
            base.ReadView(entity);
            entity.AttendanceTypeID = View.AttendanceTypeID;
            entity.OvertimeCountType = View.OvertimeCountType;
        }

        /// <summary>
        /// This override picks the overtime overload, which also requires an overtime type; the
        /// generic base call resolves only to the time-range check.
        /// </summary>
        protected override ValidationResult Validate(CalendarDayTypeOvertime entity) => CalendarValidation.Validate(entity);
    }
}
