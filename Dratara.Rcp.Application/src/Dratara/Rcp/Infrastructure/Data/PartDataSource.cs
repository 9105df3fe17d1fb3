/*
 * Entity data source for one kind of day-type part, limited to the rows of the day type held in
 * CalendarDayTypeID.
 */
using System.Collections.Generic;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Rcp.Domain.Entities;

namespace Dratara.Rcp.Infrastructure.Data
{
    /// <summary>The breaks, overtimes or hours at work of one calendar day type.</summary>
    public class PartDataSource<T> : EntityDataSource<T>, IEntityDataSource<T> where T : Entity, ICalendarDayTypePart, new()
    {
        public PartDataSource(Database db) : base(new DataService<T>(db))
        {
        }

        /// <summary>
        /// Must be set before GetAll; left at 0, the filter asks for day type 0.
        /// </summary>
        public int CalendarDayTypeID { get; set; }

        /// <summary>
        /// new only hides the base GetAll, so a call through an EntityDataSource&lt;T&gt; reference
        /// reaches the base method and gets no filter.
        /// </summary>
        public new IList<T> GetAll() => Service.GetWhere(nameof(ICalendarDayTypePart.CalendarDayTypeID), CalendarDayTypeID);
    }
}
