/*
 * Lists the three kinds of work time a calendar day type can have, as byte values.
 */
namespace Dratara.Rcp.Application.Services.CalculationEngine.Common
{
    /// <summary>The values of CalendarDayType.WorkTime.Type.</summary>
    public enum WorkTimeType : byte
    {
        /// <summary>
        /// By declaration order, Fixed is 0, Flexible 1 and Shifts 2.
        /// </summary>
        Fixed, Flexible, Shifts
    }
}
