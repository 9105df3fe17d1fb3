// Stand-in for System.Data.SqlServerCe.SqlCeEngine (SQL Server Compact): creates the database
// file, an empty SQLite file.
using System.IO;

namespace System.Data.SqlServerCe
{
    public sealed class SqlCeEngine : IDisposable
    {
        private readonly string _connectionString;

        public SqlCeEngine(string connectionString)
        {
            _connectionString = connectionString;
        }

        public void CreateDatabase()
        {
            var file = SqlCeConnection.FileOf(_connectionString);
            if (File.Exists(file))
                throw new IOException($"The database file {file} already exists.");
            File.WriteAllBytes(file, new byte[0]);
        }

        public void Dispose()
        {
        }
    }
}
