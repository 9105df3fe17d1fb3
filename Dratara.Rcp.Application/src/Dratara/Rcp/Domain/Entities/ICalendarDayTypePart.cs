namespace Dratara.Rcp.Domain.Entities
{
    /// <summary>A break, overtime or hours-at-work entry: a time range of a calendar day type.</summary>
    public interface ICalendarDayTypePart
    {
        int CalendarDayTypeID { get; set; }
        TimeValue From { get; set; }
        TimeValue To { get; set; }
    }
}
