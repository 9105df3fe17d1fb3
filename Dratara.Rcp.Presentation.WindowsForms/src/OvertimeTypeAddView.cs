/*
 * Add view for overtime types that also passes the event-type choices on to the shared fields.
 */
using System.Collections.Generic;
using Dratara.Rcp.Application.Views.StandardView;
using Dratara.Rcp.Domain.Entities;

namespace Dratara.Rcp.Presentation.WindowsForms.Views
{
    public class OvertimeTypeAddView : TypeAddView<OvertimeType>, IOvertimeTypeAddView
    {
        public void FillEventTypes(IList<EventType> eventTypes) => Fields.FillEventTypes(eventTypes);
    }
}
