/*
 * Adds the OvertimeType fields to the add view and receives a list of event types through
 * FillEventTypes.
 */
using Dratara.Application.Views.StandardView.Core;
using System.Collections.Generic;
using Dratara.Rcp.Domain.Entities;

namespace Dratara.Rcp.Application.Views.StandardView
{
    public interface IOvertimeTypeAddView : IAddView, IEntityFieldsView<OvertimeType>
    {
        void FillEventTypes(IList<EventType> eventTypes);
    }
}
