/*
 * Passes reads and changes on operators or roles through to a DataService and logs each successful
 * change. The log entry pairs the entity's type name and action with its display name from name.
 * Update turns the two concurrency exceptions into DataSourceResult values and skips logging.
 * Delete makes its own check: it reads the stored record, compares Version, and only then calls
 * the delete action instead of the service.
 */
using System;
using System.Collections.Generic;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Rcp.Domain.Exceptions;
using Dratara.Rcp.Infrastructure.Data;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Rcp.Application.Services.Security
{
    /// <summary>
    /// Operators or roles as the standard presenters change them; each change is written to the
    /// operators' activity log.
    /// </summary>
    public class SecurityEntityDataSource<T> : IEntityDataSource<T> where T : Entity, new()
    {
        private readonly IServiceProvider _services;
        private readonly DataService<T> _service;
        private readonly Action<T> _delete;
        private readonly Func<T, string> _name;
        private readonly string _updateAction;

        public SecurityEntityDataSource(IServiceProvider services, DataService<T> service, Action<T> delete, Func<T, string> name, string updateAction = null)
        {
            _services = services;
            _service = service;
            _delete = delete;
            _name = name;
            // The default update action is the type name plus " edited", for example "Role
            // edited".
            _updateAction = updateAction ?? typeof(T).Name + " edited";
        }

        public IList<T> GetAll() => _service.GetAll();

        public T Get(int id) => _service.Get(id);

        public void Add(T entity)
        {
            _service.Add(entity);
            // The log is written after the add, so an add that throws is not logged.
            OperatorSession.Log(_services, typeof(T).Name + " added", _name(entity));
        }

        public DataSourceResult Update(T entity)
        {
            try
            {
                _service.Update(entity);
            }
            catch (OptimisticConcurrencyException)
            {
                return DataSourceResult.ChangedByAnotherUser;
            }
            catch (DeletedByAnotherUserException)
            {
                return DataSourceResult.DeletedByAnotherUser;
            }
            // Logging is reached only when Update returned without either concurrency exception.
            OperatorSession.Log(_services, _updateAction, _name(entity));
            return DataSourceResult.Success;
        }

        public DataSourceResult Delete(T entity)
        {
            // A missing stored record counts as deleted by another user, and a different Version
            // counts as changed by another user.
            var stored = _service.Get(entity.ID);
            if (stored == null)
                return DataSourceResult.DeletedByAnotherUser;
            if (stored.Version != entity.Version)
                return DataSourceResult.ChangedByAnotherUser;
            // The passed entity, not the stored one, goes to the delete action and to the log
            // name.
            _delete(entity);
            OperatorSession.Log(_services, typeof(T).Name + " deleted", _name(entity));
            return DataSourceResult.Success;
        }
    }
}
