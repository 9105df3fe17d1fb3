/*
 * Named calendar for one year. Its days are held in CalendarDays, which is NotStored and so never
 * becomes a column of the calendar's table. UserFriendlyName shows "Name (Year)".
 */
using System.Collections.Generic;
using Dratara.Domain.Core.Entities;
using Dratara.Rcp.Domain.Attributes;

namespace Dratara.Rcp.Domain.Entities
{
    public class Calendar : Entity
    {
        public string Name { get; set; }
        public int Year { get; set; }
        public string Description { get; set; }
        [NotStored]
        public List<CalendarDay> CalendarDays { get; set; } = new List<CalendarDay>();
        public string UserFriendlyName => $"{Name} ({Year})";
    }
}
