/*
 * Exposes the Holiday day category under this codebook's name, always equal to
 * CalendarDayTypes.Holiday.
 */
namespace Dratara.Rcp.Domain.Enumerations.DayDefinition
{
    public static class CodebookCalendarDayTypeType
    {
        public const CalendarDayTypes Holiday = CalendarDayTypes.Holiday;
    }
}
