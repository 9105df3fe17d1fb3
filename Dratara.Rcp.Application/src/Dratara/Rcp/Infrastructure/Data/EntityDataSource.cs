using System;
using System.Collections.Generic;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Rcp.Domain.Exceptions;

namespace Dratara.Rcp.Infrastructure.Data
{
    /// <summary>
    /// The records of one table as the standard presenters read and change them: a stale or
    /// vanished record comes back as a result instead of an exception.
    /// </summary>
    public class EntityDataSource<T> : IEntityDataSource<T> where T : Entity, new()
    {
        public EntityDataSource(DataService<T> service)
        {
            Service = service;
        }

        public DataService<T> Service { get; }

        public IList<T> GetAll() => Service.GetAll();

        public T Get(int id) => Service.Get(id);

        public void Add(T entity) => Service.Add(entity);

        public DataSourceResult Update(T entity) => Run(() => Service.Update(entity));

        public DataSourceResult Delete(T entity) => Run(() => Service.Delete(entity));

        private static DataSourceResult Run(Action action)
        {
            try
            {
                action();
                return DataSourceResult.Success;
            }
            catch (OptimisticConcurrencyException)
            {
                return DataSourceResult.ChangedByAnotherUser;
            }
            catch (DeletedByAnotherUserException)
            {
                return DataSourceResult.DeletedByAnotherUser;
            }
        }
    }
}
