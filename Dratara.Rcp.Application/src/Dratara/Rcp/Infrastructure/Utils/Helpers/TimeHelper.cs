using System;

namespace Dratara.Rcp.Infrastructure.Utils.Helpers
{
    public static class TimeHelper
    {
        /// <summary>
        /// Total hours, not capped at 24, then two-digit minutes: 25 hours 5 minutes with ":" is "25:05".
        /// </summary>
        public static string ConvertToHoursAndMinutes(TimeSpan time, string separator) =>
            $"{(int)time.TotalHours}{separator}{Math.Abs(time.Minutes):00}";
    }
}
