/*
 * A details view for one OvertimeType that also receives a list of event types.
 */
using System.Collections.Generic;
using Dratara.Rcp.Domain.Entities;

namespace Dratara.Rcp.Application.Views.StandardView
{
    public interface IOvertimeTypeDetailsView : IEntityDetailsView<OvertimeType>
    {
        void FillEventTypes(IList<EventType> eventTypes);
    }
}
