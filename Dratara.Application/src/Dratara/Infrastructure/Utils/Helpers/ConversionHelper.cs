/*
 * Extension methods in two styles: the As methods cast or convert and treat null or DBNull as no
 * value, while the To methods parse the value's string form and fall back to the given default
 * when parsing fails.
 */
using System;
using System.Drawing;

namespace Dratara.Infrastructure.Utils.Helpers
{
    /// <summary>
    /// Reads editor values (null, DBNull, a boxed number or a colour) as numbers; no value reads as 0 or null.
    /// </summary>
    public static class ConversionHelper
    {
        public static int? AsNullableIntValue(this object value)
        {
            if (value is Color color)
                return color.IsEmpty ? default(int?) : color.ToArgb();
            return value == null || value is DBNull ? default(int?) : Convert.ToInt32(value);
        }

        public static int AsIntValue(this object value) => AsNullableIntValue(value) ?? 0;

        /// <summary>
        /// In an unchecked context the cast keeps only the low 8 bits, so 300 becomes 44.
        /// </summary>
        public static byte AsByteValue(this object value) => (byte)AsIntValue(value);

        public static int ToIntValue(this object value, int defaultValue = 0) => int.TryParse(Convert.ToString(value), out var result) ? result : defaultValue;

        public static DateTime ToDateTimeValue(this object value, DateTime defaultValue) => value is DateTime date ? date : DateTime.TryParse(Convert.ToString(value), out var result) ? result : defaultValue;

        public static T ToEnumValue<T>(this object value, T defaultValue) where T : struct => Enum.TryParse(Convert.ToString(value), out T result) ? result : defaultValue;

        public static DateTime? AsDateTimeValue(this object value) => value == null || value is DBNull ? (DateTime?)null : Convert.ToDateTime(value);
    }
}
