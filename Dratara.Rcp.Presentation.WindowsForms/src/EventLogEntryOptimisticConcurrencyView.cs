/*
 * Shows three versions of an event in one grid when a save meets a change made by another user:
 * the event as the edit began, as edited now, and as stored. FillControls tags each entity with
 * its OptimisticConcurrencyState and binds the three in that order. InitGridColumns sets the four
 * columns they are shown in.
 */
using System.Collections.Generic;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Rcp.Application.Views.StandardView;
using Dratara.Rcp.Domain.Entities;

namespace Dratara.Rcp.Presentation.WindowsForms.Views
{
    /// <summary>The event as the user began editing it, as the user changed it, and as another user stored it.</summary>
    public class EventLogEntryOptimisticConcurrencyView : OptimisticConcurrencyView, IEventLogEntryOptimisticConcurrencyView
    {
        public EventLogEntryOptimisticConcurrencyView()
        {
            Name = "EventLogEntryOptimisticConcurrencyView";
            Text = "The event was changed by another user";
            Size = new System.Drawing.Size(640, 220);
        }

        /// <summary>
        /// Columns bind by field name and are ordered by the indices 1 to 4; the time column shows
        /// seconds.
        /// </summary>
        protected override void InitGridColumns()
        {
            AddColumnToGrid(GridControlHelper.CreateColumn("LoggedOn", 1).Caption("Time").DisplayFormatString("yyyy-MM-dd HH:mm:ss", DevExpress.Utils.FormatType.DateTime).Width(120));
            AddColumnToGrid(GridControlHelper.CreateColumn("EmployeeLastName", 2).Caption("Last name").Width(150));
            AddColumnToGrid(GridControlHelper.CreateColumn("EmployeeFirstName", 3).Caption("First name").Width(150));
            AddColumnToGrid(GridControlHelper.CreateColumn("EventTypeName", 4).Caption("Event type").Width(150));
        }

        /// <summary>
        /// The passed entities are changed in place, because their ConcurrencyState is set. A null
        /// entity throws at the first such line, after the three properties have already been
        /// assigned.
        /// </summary>
        public void FillControls(EventLogEntry orginal, EventLogEntry current, EventLogEntry stored)
        {
            Orginal = orginal;
            Current = current;
            Stored = stored;
            orginal.ConcurrencyState = (byte)OptimisticConcurrencyState.Orginal;
            current.ConcurrencyState = (byte)OptimisticConcurrencyState.Current;
            stored.ConcurrencyState = (byte)OptimisticConcurrencyState.Stored;
            // The row order follows this list: original, current, stored.
            DataSource = new List<EventLogEntry> { orginal, current, stored };
            ControlsAreFiled = true;
        }
    }
}
