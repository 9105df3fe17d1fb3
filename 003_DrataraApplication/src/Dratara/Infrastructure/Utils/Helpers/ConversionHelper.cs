using System;

namespace Dratara.Infrastructure.Utils.Helpers
{
    /// <summary>
    /// Reads editor values (null, DBNull or a boxed number) as numbers; no value reads as 0 or null.
    /// </summary>
    public static class ConversionHelper
    {
        public static int? AsNullableIntValue(this object value)
        {
            return value == null || value is DBNull ? default(int?) : Convert.ToInt32(value);
        }

        public static int AsIntValue(this object value) => AsNullableIntValue(value) ?? 0;

        public static byte AsByteValue(this object value) => (byte)AsIntValue(value);

        public static DateTime? AsDateTimeValue(this object value) => value == null || value is DBNull ? (DateTime?)null : Convert.ToDateTime(value);
    }
}
