using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.Data.Transaction;
using Dratara.Rcp.Domain.Exceptions;

namespace Dratara.Rcp.Infrastructure.Data
{
    /// <summary>
    /// Reads and writes the entities of one table, a column for each of the entity's stored
    /// properties (see EntityColumn). Updates and deletes check the row's version.
    /// </summary>
    public class DataService<T> where T : Entity, new()
    {
        private static readonly List<EntityColumn> Columns = EntityColumn.For(typeof(T));

        /// <summary>Each property that holds a referenced entity, with the property that holds its ID.</summary>
        private static readonly List<Tuple<PropertyInfo, PropertyInfo>> References = typeof(T).GetProperties()
            .Where(p => p.CanWrite && typeof(Entity).IsAssignableFrom(p.PropertyType))
            .Select(p => Tuple.Create(p, typeof(T).GetProperty(p.Name + "ID"))).Where(r => r.Item2 != null).ToList();

        protected readonly Database Db;

        public DataService(Database db, string table = null)
        {
            Db = db;
            Table = table ?? typeof(T).Name;
        }

        public string Table { get; }

        public List<T> GetAll() => Query($"SELECT * FROM [{Table}]");

        public T Get(int id) => Query($"SELECT * FROM [{Table}] WHERE [ID] = @p0", id).FirstOrDefault();

        /// <summary>The rows whose column holds the value; the column is named by code, never by a user.</summary>
        public List<T> GetWhere(string column, object value) => Query($"SELECT * FROM [{Table}] WHERE [{column}] = @p0", value);

        public void Add(T entity)
        {
            var names = Columns.Select(c => $"[{c.Name}]").Concat(new[] { "[Version]" });
            var values = Columns.Select((c, i) => "@p" + i).Concat(new[] { "1" });
            entity.ID = Db.Insert($"INSERT INTO [{Table}] ({string.Join(", ", names)}) VALUES ({string.Join(", ", values)})", Columns.Select(c => c.Get(entity)).ToArray());
            entity.Version = 1;
            Fill(new List<T> { entity });
        }

        public void Update(T entity)
        {
            var set = Columns.Select((c, i) => $"[{c.Name}] = @p{i}");
            var values = Columns.Select(c => c.Get(entity)).Concat(new object[] { entity.ID, entity.Version }).ToArray();
            var n = Columns.Count;
            if (Db.Execute($"UPDATE [{Table}] SET {string.Join(", ", set)}, [Version] = [Version] + 1 WHERE [ID] = @p{n} AND [Version] = @p{n + 1}", values) == 0)
                ThrowConflict(entity);
            entity.Version++;
            Fill(new List<T> { entity });
        }

        /// <summary>
        /// Deletes the row; one that other rows still refer to stays, and DatabaseDeleteTransactionException
        /// lists the tables that refer to it.
        /// </summary>
        public void Delete(T entity)
        {
            var log = new TransactionLog();
            foreach (var reference in Schema.References.Where(r => r.Item3 == Table))
            {
                var count = Convert.ToInt32(Db.Scalar($"SELECT COUNT(*) FROM [{reference.Item1}] WHERE [{reference.Item2}] = @p0", entity.ID));
                if (count > 0)
                    log.Add($"{reference.Item1} ({count})");
            }
            if (log.GetEntries().Length > 0)
                throw new DatabaseDeleteTransactionException(log);
            if (Db.Execute($"DELETE FROM [{Table}] WHERE [ID] = @p0 AND [Version] = @p1", entity.ID, entity.Version) == 0)
                ThrowConflict(entity);
        }

        /// <summary>Sets one column of a row, as the assignments do, and moves its version on.</summary>
        protected void SetColumn(int id, string column, object value)
        {
            if (Db.Execute($"UPDATE [{Table}] SET [{column}] = @p0, [Version] = [Version] + 1 WHERE [ID] = @p1", value, id) == 0)
                throw new DeletedByAnotherUserException(Table, id);
        }

        protected List<T> Query(string sql, params object[] values) => Fill(Db.Read(sql, Map, values));

        /// <summary>The rows, each with the entities it refers to (its Group, Calendar, ...).</summary>
        private List<T> Fill(List<T> rows)
        {
            foreach (var reference in References)
            {
                var service = Activator.CreateInstance(typeof(DataService<>).MakeGenericType(reference.Item1.PropertyType), Db, null);
                var get = service.GetType().GetMethod(nameof(Get));
                var byId = rows.Select(r => reference.Item2.GetValue(r)).Where(id => id != null).Distinct().ToDictionary(id => id, id => get.Invoke(service, new[] { id }));
                foreach (var row in rows)
                    reference.Item1.SetValue(row, reference.Item2.GetValue(row) == null ? null : byId[reference.Item2.GetValue(row)]);
            }
            return rows;
        }

        private static T Map(IDataRecord record)
        {
            var entity = new T { ID = Convert.ToInt32(record["ID"]), Version = Convert.ToInt32(record["Version"]) };
            foreach (var column in Columns)
                column.Set(entity, column.FromDb(record[column.Name]));
            return entity;
        }

        private void ThrowConflict(T entity)
        {
            if (Convert.ToInt32(Db.Scalar($"SELECT COUNT(*) FROM [{Table}] WHERE [ID] = @p0", entity.ID)) == 0)
                throw new DeletedByAnotherUserException(Table, entity.ID);
            throw new OptimisticConcurrencyException(Table, entity.ID);
        }
    }
}
