using System.Globalization;

namespace Dratara.Infrastructure.Utils.Helpers
{
    public static class CalendarHelper
    {
        public static string GetMonthName(int month) => CultureInfo.CurrentCulture.DateTimeFormat.GetMonthName(month);
    }
}
