using System;

namespace Dratara.Infrastructure.Utils.Helpers
{
    public static class ConversionHelper
    {
        public static int? AsNullableIntValue(this object value) => value == null || value is DBNull ? (int?)null : Convert.ToInt32(value);

        public static DateTime? AsDateTimeValue(this object value) => value == null || value is DBNull ? (DateTime?)null : Convert.ToDateTime(value);
    }
}
