/*
 * Opens a new connection for every call, to SQL Server or a SQL Server Compact file as IsCompact
 * decides. Commands pass their values through EntityColumn.ToDb. Execute, Scalar, Insert and Read
 * each open, use and close their own connection, so separate calls share no transaction.
 * InTransaction gives one connection and transaction for work that must succeed or fail together.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Data.SqlServerCe;
using System.IO;

namespace Dratara.Rcp.Infrastructure.Data
{
    /// <summary>
    /// The application's database, MS SQL Server or a SQL Server Compact file as the connection
    /// setting's provider names it. SQL values go in as parameters @p0, @p1, ... in their order.
    /// </summary>
    public class Database
    {
        public const string SqlServerProvider = "System.Data.SqlClient";
        public const string SqlServerCompactProvider = "System.Data.SqlServerCe.4.0";

        private readonly ConnectionStringSettings _setting;

        public Database(ConnectionStringSettings setting)
        {
            _setting = setting;
        }

        /// <summary>
        /// Matches by prefix, so the 4.0 provider name counts as Compact; any other provider name
        /// makes Open use SqlClient.
        /// </summary>
        public bool IsCompact => _setting.ProviderName.StartsWith("System.Data.SqlServerCe");

        /// <summary>Creates the SQL Server Compact file when it does not exist yet.</summary>
        public void CreateDatabaseFile()
        {
            // The file path is the connection string's data source; an existing file is left as it
            // is, and on SQL Server nothing happens.
            if (IsCompact && !File.Exists(new SqlCeConnection(_setting.ConnectionString).DataSource))
                using (var engine = new SqlCeEngine(_setting.ConnectionString))
                    engine.CreateDatabase();
        }

        /// <summary>
        /// The caller owns the returned open connection and must dispose it.
        /// </summary>
        public DbConnection Open()
        {
            DbConnection connection = IsCompact ? (DbConnection)new SqlCeConnection(_setting.ConnectionString) : new SqlConnection(_setting.ConnectionString);
            connection.Open();
            return connection;
        }

        public DbCommand Command(DbConnection connection, string sql, params object[] values)
        {
            var command = connection.CreateCommand();
            command.CommandText = sql;
            // Example: Command(c, "UPDATE T SET A=@p0 WHERE ID=@p1", "x", 5) binds "x" as @p0 and
            // 5 as @p1, so placeholders must follow the order of the values.
            for (var i = 0; i < values.Length; i++)
            {
                var parameter = command.CreateParameter();
                parameter.ParameterName = "@p" + i;
                parameter.Value = EntityColumn.ToDb(values[i]);
                // Byte arrays get an explicit binary type so blobs such as Employee.Photo are
                // bound as binary.
                if (values[i] is byte[])
                    parameter.DbType = DbType.Binary;
                command.Parameters.Add(parameter);
            }
            return command;
        }

        public int Execute(string sql, params object[] values)
        {
            using (var connection = Open())
            using (var command = Command(connection, sql, values))
                return command.ExecuteNonQuery();
        }

        public object Scalar(string sql, params object[] values)
        {
            using (var connection = Open())
            using (var command = Command(connection, sql, values))
                return command.ExecuteScalar();
        }

        /// <summary>Runs an INSERT and gives the identity of the new row.</summary>
        public int Insert(string sql, params object[] values)
        {
            using (var connection = Open())
            {
                using (var command = Command(connection, sql, values))
                    command.ExecuteNonQuery();
                // Runs on the same open connection as the INSERT, because @@IDENTITY reports the
                // last identity of that connection's session and a new connection would not see
                // it.
                using (var command = Command(connection, "SELECT @@IDENTITY"))
                    return Convert.ToInt32(command.ExecuteScalar());
            }
        }

        /// <summary>
        /// map is called once per row while the reader is still open, so it must copy what it
        /// needs; with no rows the list comes back empty.
        /// </summary>
        public List<T> Read<T>(string sql, Func<IDataRecord, T> map, params object[] values)
        {
            var rows = new List<T>();
            using (var connection = Open())
            using (var command = Command(connection, sql, values))
            using (var reader = command.ExecuteReader())
                while (reader.Read())
                    rows.Add(map(reader));
            return rows;
        }

        public void InTransaction(Action<DbConnection, DbTransaction> work)
        {
            using (var connection = Open())
            using (var transaction = connection.BeginTransaction())
            {
                // Commands built inside work must use this connection and have their Transaction
                // set to this transaction.
                work(connection, transaction);
                // Reached only when work returns normally; if it throws, the transaction is
                // disposed without commit and its changes roll back.
                transaction.Commit();
            }
        }
    }
}
