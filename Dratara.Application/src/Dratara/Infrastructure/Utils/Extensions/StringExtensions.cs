/*
 * Extension forms of string.IsNullOrEmpty, which can be called on a null string, and of
 * string.Format using the current culture.
 */
using System.Globalization;

namespace Dratara.Infrastructure.Utils.Extensions
{
    public static class StringExtensions
    {
        public static bool IsNullOrEmpty(this string value) => string.IsNullOrEmpty(value);

        public static string FormatWith(this string format, params object[] args)
        {
            return string.Format(CultureInfo.CurrentCulture, format, args);
        }
    }
}
