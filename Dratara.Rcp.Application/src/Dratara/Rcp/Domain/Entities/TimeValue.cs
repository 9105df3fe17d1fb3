/*
 * Immutable minute count: AddMinutes and the conversions always build new instances, FromTimeSpan
 * drops fractional minutes, and a null TimeSpan converts to null.
 */
using System;

namespace Dratara.Rcp.Domain.Entities
{
    /// <summary>A time of day or a duration, in whole minutes.</summary>
    public class TimeValue
    {
        public TimeValue(int minutes = 0)
        {
            Minutes = minutes;
        }

        public int Minutes { get; }

        public TimeValue AddMinutes(int minutes) => new TimeValue(Minutes + minutes);

        /// <summary>
        /// The cast truncates, so 90.7 minutes becomes 90.
        /// </summary>
        public static TimeValue FromTimeSpan(TimeSpan time) => new TimeValue((int)time.TotalMinutes);

        public static implicit operator TimeValue(TimeSpan? time) => time == null ? null : FromTimeSpan(time.Value);

        public TimeSpan ToTimeSpan() => TimeSpan.FromMinutes(Minutes);

        /// <summary>
        /// Example: 125 minutes prints "02:05"; hours do not wrap at a day, so 1500 minutes prints
        /// "25:00".
        /// </summary>
        public override string ToString() => $"{Minutes / 60:00}:{Minutes % 60:00}";
    }
}
