/*
 * Day categories, stored through EntityColumn.ToDb as their values 0 to 3 in declaration order.
 */
namespace Dratara.Rcp.Domain.Enumerations
{
    public enum CalendarDayTypes : byte
    {
        WorkingDay, AdditionalWorkingDay, FreeDay, Holiday
    }
}
