/*
 * Narrows the event log list to entries from midnight today onward. It replaces loading with a
 * direct search on the event log data service. Filtering, deletion, undelete and captions are
 * inherited unchanged from the event log list presenter.
 */
using System;
using Dratara.Application.Presenters.Core;
using Dratara.Rcp.Domain.SearchParameters;
using Dratara.Rcp.Infrastructure.Data;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Rcp.Application.Presenters.StandardView
{
    /// <summary>The event log list of today's events.</summary>
    public class EventLogEntryMonitorListViewPresenter : EventLogEntryListViewPresenter, IEventLogEntryMonitorListViewPresenter
    {
        public static new IBaseViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewUID) => new EventLogEntryMonitorListViewPresenter(services, viewUID);

        protected EventLogEntryMonitorListViewPresenter(IServiceProvider services, string viewUID) : base(services, viewUID)
        {
        }

        public override GetDataFromDatasourceResult GetDataFromDatasource()
        {
            try
            {
                Items.Clear();
                // Only From is set, to DateTime.Today, which is local midnight. Search parameters
                // left unset are not narrowed here.
                Items.AddRange(Services.GetService<EventLogEntryDataService>().Find(new EventLogEntrySearchParameters { From = DateTime.Today }));
                return GetDataFromDatasourceResult.Ok;
            }
            catch (Exception e)
            {
                // Items was already cleared, so a failed load leaves the list empty or partly
                // filled. The exception is kept for the caller, which receives Error.
                LastException = e;
                return GetDataFromDatasourceResult.Error;
            }
        }
    }
}
