/*
 * Types the generic entity-conflict view to CalendarDayType for concurrent-edit conflicts on day
 * types.
 */
using System;
using System.Collections.Generic;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Rcp.Domain.Entities;

namespace Dratara.Rcp.Application.Views.StandardView
{
    public interface ICalendarDayTypeOptimisticConcurrencyView : IEntityConflictView<CalendarDayType>
    {
    }
}
