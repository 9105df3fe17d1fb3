/*
 * A From–To pair of TimeValue minutes, stored flattened by EntityColumn as two columns.
 */
namespace Dratara.Rcp.Domain.Entities
{
    public class TimeRange
    {
        public TimeValue From { get; set; }
        public TimeValue To { get; set; }
    }
}
