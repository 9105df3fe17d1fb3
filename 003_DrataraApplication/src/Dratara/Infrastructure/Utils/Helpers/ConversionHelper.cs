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

        public static byte AsByteValue(this object value) => (byte)AsIntValue(value);

        public static DateTime? AsDateTimeValue(this object value) => value == null || value is DBNull ? (DateTime?)null : Convert.ToDateTime(value);
    }
}
