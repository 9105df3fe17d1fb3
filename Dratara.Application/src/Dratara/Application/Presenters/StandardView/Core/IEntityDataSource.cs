using System.Collections.Generic;

namespace Dratara.Application.Presenters.StandardView.Core
{
    /// <summary>
    /// The records a standard presenter shows and changes. Update and Delete report a stale or
    /// vanished record in their result; Delete throws DatabaseDeleteTransactionException for a
    /// record that others still refer to.
    /// </summary>
    public interface IEntityDataSource<T>
    {
        IList<T> GetAll();

        T Get(int id);

        void Add(T entity);

        DataSourceResult Update(T entity);

        DataSourceResult Delete(T entity);
    }
}
