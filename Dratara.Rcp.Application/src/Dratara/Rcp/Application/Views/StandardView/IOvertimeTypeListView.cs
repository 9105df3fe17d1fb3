/*
 * Lists overtime types from an array and takes event types through FillEventTypes. It holds a
 * readable and writable work mode and exposes get-set captions for four grid columns.
 */
using System.Collections.Generic;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Rcp.Domain.Entities;
using Dratara.Rcp.Domain.Enumerations;

namespace Dratara.Rcp.Application.Views.StandardView
{
    public interface IOvertimeTypeListView : IEntityListView<OvertimeType>
    {
        void FillEventTypes(IList<EventType> eventTypes);
        WorkMode.RcpMasterWorkModeTypes WorkMode { get; set; }
        string GridColumnCodeCaption { get; set; }
        string GridColumnStartEventTypeCaption { get; set; }
        string GridColumnColorCaption { get; set; }
        string GridColumnIncludeInWorkingHoursCaption { get; set; }
    }
}
