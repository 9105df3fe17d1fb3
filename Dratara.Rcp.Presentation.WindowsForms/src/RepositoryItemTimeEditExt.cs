/*
 * Formats time-span edit values through TimeValue, with separate handling for very large spans,
 * zero spans, strings and any other value.
 */
using System;
using Dratara.Rcp.Domain.Entities;
using DevExpress.XtraEditors.Repository;
using DevExpress.Utils;

namespace Dratara.Rcp.Presentation.WindowsForms.Views
{
    public class RepositoryItemTimeEditExt : RepositoryItemTimeEdit
    {
        /// <summary>
        /// Gets the display text.
        /// </summary>
        /// <param name="format">The format.</param>
        /// <param name="editValue">The edit value.</param>
        public override string GetDisplayText(FormatInfo format, object editValue)
        {
            // A span of exactly zero ticks shows as an empty string rather than as a formatted
            // zero.
            if (editValue is TimeSpan)
            {
                TimeSpan ts = (TimeSpan)editValue;
                // Spans over 1000 days keep only hours and minutes: for example, 1500 days 8:30:45
                // becomes 8:30:00 before formatting.
                if (ts.TotalDays > 1000)
                    return TimeValue.FromTimeSpan(new TimeSpan(ts.Hours, ts.Minutes, 0)).ToString();
                else
                    return ((TimeSpan)editValue).Ticks == 0 ? string.Empty : TimeValue.FromTimeSpan((TimeSpan)editValue).ToString();
            }
            if (editValue is string)
                return editValue.ToString();

            // Null or any other type shows the base text of a zero span, and the passed format is
            // ignored.
            return base.GetDisplayText(null, new TimeSpan(0));
        }
    }
}
