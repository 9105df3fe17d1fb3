/*
 * Takes the original, current and stored EventLogEntry for a concurrency conflict view.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Rcp.Domain.Entities;

namespace Dratara.Rcp.Application.Views.StandardView
{
    public interface IEventLogEntryOptimisticConcurrencyView : IOptimisticConcurrencyView
    {
        void FillControls(EventLogEntry orginal, EventLogEntry current, EventLogEntry stored);
    }
}
