/*
 * Adds test, undel, selection-change and export handlers to the standard list-view events.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Rcp.Application.Views.StandardView
{
    public interface IEventLogEntryListViewEvents : IListViewEvents
    {
        void OnTestCommand();
        void OnUndelEventLogCommand();
        void OnSelectedEventLogEntryChanged();
        void OnExportCommand();
    }
}
