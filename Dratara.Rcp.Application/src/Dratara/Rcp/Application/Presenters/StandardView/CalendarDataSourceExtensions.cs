/*
 * Shortcuts on the service provider: the registered Database, and an entity data source over a new
 * DataService for it.
 */
using Dratara.Domain.Core.Entities;
using Dratara.Rcp.Infrastructure.Data;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Rcp.Application.Presenters.StandardView
{
    public static class CalendarDataSourceExtensions
    {
        public static Database Database(this IServiceProvider services) => services.GetService<Database>();

        public static EntityDataSource<T> EntitySource<T>(this IServiceProvider services) where T : Entity, new()
        {
            // Each call builds a new data source and service.
            return new EntityDataSource<T>(new DataService<T>(services.Database()));
        }
    }
}
