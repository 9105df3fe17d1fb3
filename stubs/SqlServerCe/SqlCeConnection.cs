// Stand-in for System.Data.SqlServerCe.SqlCeConnection (SQL Server Compact): a SQLite connection
// through Mono.Data.Sqlite; the .sdf file named by "Data Source" is a SQLite file.
using System.Data;
using System.Data.Common;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    public sealed class SqlCeConnection : DbConnection
    {
        internal readonly SqliteConnection Inner = new SqliteConnection();
        private string _connectionString;

        public SqlCeConnection(string connectionString)
        {
            ConnectionString = connectionString;
        }

        public override string ConnectionString
        {
            get => _connectionString;
            set
            {
                _connectionString = value;
                Inner.ConnectionString = $"Data Source={FileOf(value)};Version=3";
            }
        }

        internal static string FileOf(string connectionString)
        {
            return (string)new DbConnectionStringBuilder { ConnectionString = connectionString }["Data Source"];
        }

        public override string Database => Inner.Database;
        public override string DataSource => FileOf(_connectionString);
        public override string ServerVersion => Inner.ServerVersion;
        public override ConnectionState State => Inner.State;
        public override void Open() => Inner.Open();
        public override void Close() => Inner.Close();
        public override void ChangeDatabase(string databaseName) => Inner.ChangeDatabase(databaseName);
        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel) => Inner.BeginTransaction(isolationLevel);
        protected override DbCommand CreateDbCommand() => new SqlCeCommand { Connection = this };

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                Inner.Dispose();
            base.Dispose(disposing);
        }
    }
}
