/*
 * Edits a calendar day type break's time range through the same TimeRangeControls as the add view.
 * FillControls copies the entity's From and To into the editors, and the From and To properties
 * read the user's values back. ClearControls sets both to null, and validation errors point at
 * both time editors.
 */
using Dratara.Infrastructure.Data.Validation;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Rcp.Application.Views.StandardView;
using Dratara.Rcp.Domain.Entities;

namespace Dratara.Rcp.Presentation.WindowsForms.Views
{
    public class CalendarDayTypeBreakEditView : EditView, ICalendarDayTypeBreakEditView
    {
        private readonly TimeRangeControls _time;

        public CalendarDayTypeBreakEditView()
        {
            _time = new TimeRangeControls(this);
            Name = "CalendarDayTypeBreakEditView";
        }

        public void FillControls(CalendarDayTypeBreak entity)
        {
            _time.From = entity.From;
            _time.To = entity.To;
        }

        public TimeValue From => _time.From;

        public TimeValue To => _time.To;

        public override void ClearControls() => _time.From = _time.To = null;

        public override void ShowValidatingErrors(ValidationResult validationResult) => ShowErrors(validationResult, _time.TimeEditFrom, _time.TimeEditTo);
    }
}
