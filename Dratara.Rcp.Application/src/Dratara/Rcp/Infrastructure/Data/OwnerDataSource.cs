using System;
using System.Linq;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Core.Entities;

namespace Dratara.Rcp.Infrastructure.Data
{
    /// <summary>
    /// Records that own rows of other tables (a calendar its days, a day type its breaks, overtimes
    /// and hours at work): a record that nothing else refers to is deleted with its parts.
    /// </summary>
    public class OwnerDataSource<T> : EntityDataSource<T>, IEntityDataSource<T> where T : Entity, new()
    {
        private readonly Database _db;
        private readonly string[] _parts;

        public OwnerDataSource(Database db, params string[] parts) : base(new DataService<T>(db))
        {
            _db = db;
            _parts = parts;
        }

        public new DataSourceResult Delete(T entity)
        {
            var others = Schema.References.Where(r => r.Item3 == Service.Table && !_parts.Contains(r.Item1));
            if (others.All(r => Convert.ToInt32(_db.Scalar($"SELECT COUNT(*) FROM [{r.Item1}] WHERE [{r.Item2}] = @p0", entity.ID)) == 0))
                foreach (var part in _parts)
                    _db.Execute($"DELETE FROM [{part}] WHERE [{Service.Table}ID] = @p0", entity.ID);
            return base.Delete(entity);
        }
    }
}
