/*
 * Holds the static checks the calendar presenters run before saving. Each method builds a fresh
 * ValidationResult, adds a keyed error for every broken rule and returns it, empty when all rules
 * pass. The overtime check reuses the time-range check and adds its own rule.
 */
using Dratara.Infrastructure.Data.Validation;
using Dratara.Rcp.Domain.Entities;

namespace Dratara.Rcp.Application.Presenters.StandardView
{
    /// <summary>The rules the calendar and calendar day type dialogs check before saving.</summary>
    public static class CalendarValidation
    {
        public const string NameRequired = "Enter a name.";
        public const string CodeRequired = "Enter a code.";
        public const string TimeRequired = "Enter the start and the end.";
        public const string StartAfterEnd = "The start must be before the end.";
        public const string OvertimeTypeRequired = "Choose an overtime type.";

        public static ValidationResult Validate(Calendar calendar)
        {
            var result = new ValidationResult();
            if (string.IsNullOrWhiteSpace(calendar.Name))
                result.AddError("Name", NameRequired);
            return result;
        }

        public static ValidationResult Validate(CalendarDayType calendarDayType)
        {
            var result = new ValidationResult();
            // Both checks always run, so a day type with neither code nor name gets two errors.
            if (string.IsNullOrWhiteSpace(calendarDayType.Code))
                result.AddError("Code", CodeRequired);
            if (string.IsNullOrWhiteSpace(calendarDayType.Name))
                result.AddError("Name", NameRequired);
            return result;
        }

        public static ValidationResult Validate(ICalendarDayTypePart part)
        {
            var result = new ValidationResult();
            // Null is tested first, so Minutes is never read from a missing value, and both errors
            // are keyed to From. Equal values fail as well: Minutes 480 and 480 gives
            // StartAfterEnd, and so does 600 and 480.
            if (part.From == null || part.To == null)
                result.AddError("From", TimeRequired);
            else if (part.From.Minutes >= part.To.Minutes)
                result.AddError("From", StartAfterEnd);
            return result;
        }

        public static ValidationResult Validate(CalendarDayTypeOvertime overtime)
        {
            // The cast picks the time-range overload; without it the call would resolve to this
            // same method again.
            var result = Validate((ICalendarDayTypePart)overtime);
            if (overtime.AttendanceTypeID == null)
                result.AddError("AttendanceType", OvertimeTypeRequired);
            return result;
        }
    }
}
