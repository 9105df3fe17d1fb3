using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Rcp.Domain.Entities;

namespace Dratara.Rcp.Infrastructure.Data
{
    /// <summary>
    /// The event log as its lists change it: Delete marks the event deleted and keeps it in the
    /// log, Undelete clears the mark; each checks the version as Update does.
    /// </summary>
    public class EventLogEntryDataSource : EntityDataSource<EventLogEntry>, IEntityDataSource<EventLogEntry>
    {
        public EventLogEntryDataSource(EventLogEntryDataService service) : base(service)
        {
        }

        public new DataSourceResult Delete(EventLogEntry entity) => Mark(entity, true);

        public DataSourceResult Undelete(EventLogEntry entity) => Mark(entity, false);

        private DataSourceResult Mark(EventLogEntry entity, bool deleted)
        {
            var was = entity.IsDeleted;
            entity.IsDeleted = deleted;
            var result = Update(entity);
            if (result != DataSourceResult.Success)
                entity.IsDeleted = was;
            return result;
        }
    }
}
