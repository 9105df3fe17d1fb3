/*
 * Supplies the fixed value-and-text choices for the calendar day type dialogs, along with the
 * work-time type codes that the presenters switch on.
 */
using System.Collections.Generic;
using Dratara.Domain.Core.Entities;
using Dratara.Rcp.Domain.Enumerations;

namespace Dratara.Rcp.Application.Presenters.StandardView
{
    /// <summary>The choices the calendar day type dialogs offer.</summary>
    public static class CalendarDayTypeLists
    {
        /// <summary>
        /// These are the codes that every work-time switch compares against, and they match the
        /// values offered in WorkTimeTypes.
        /// </summary>
        public const byte FixedWorkTime = 0;
        public const byte FlexibleWorkTime = 1;
        public const byte ShiftsWorkTime = 2;

        /// <summary>
        /// Each property builds a new list on every access, so callers can change what they receive
        /// without affecting one another.
        /// </summary>
        public static IList<ListItem> DayTypes => new List<ListItem>
        {
            new ListItem((byte)CalendarDayTypes.WorkingDay, "Working day"),
            new ListItem((byte)CalendarDayTypes.AdditionalWorkingDay, "Additional working day"),
            new ListItem((byte)CalendarDayTypes.FreeDay, "Free day"),
            new ListItem((byte)CalendarDayTypes.Holiday, "Holiday")
        };

        public static IList<ListItem> WorkTimeTypes => new List<ListItem>
        {
            new ListItem(FixedWorkTime, "Fixed"),
            new ListItem(FlexibleWorkTime, "Flexible"),
            new ListItem(ShiftsWorkTime, "Shifts")
        };

        public static IList<ListItem> OvertimeCalcTypes => new List<ListItem>
        {
            new ListItem(1, "Time worked above the daily hours"),
            new ListItem(2, "Time worked outside the working hours")
        };

        /// <summary>
        /// Value 0 counts overtime; value 1 does not count it above the maximum.
        /// </summary>
        public static IList<ListItem> OvertimeCountTypes => new List<ListItem>
        {
            new ListItem((byte)0, "Count"),
            new ListItem((byte)1, "Do not count above the maximum")
        };
    }
}
