/*
 * Pairs the event type list and details views in the generic master-details view, under the
 * caption "Event types".
 */
using Dratara.Rcp.Application.Views.StandardView;

namespace Dratara.Rcp.Presentation.WindowsForms.Views
{
    public class EventTypeMasterDetailsView : TypeMasterDetailsView, IEventTypeMasterDetailsView
    {
        public EventTypeMasterDetailsView() : base(new EventTypeListView(), new EventTypeDetailsView(), "Event types")
        {
        }
    }
}
