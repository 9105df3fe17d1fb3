/*
 * Describes one configured database and checks whether it can be reached. A SQL Server Compact
 * source is checked only for the existence of its file. Any other provider is tried by opening a
 * SqlConnection. Failures come back as a message instead of an exception.
 */
using System;
using System.Configuration;
using System.Data.SqlClient;
using System.Data.SqlServerCe;
using System.IO;

namespace Dratara.Application
{
    /// <summary>
    /// A database the user added: its name in the data source list and its connection.
    /// </summary>
    public class DataSource
    {
        public const string SqlServerProvider = "System.Data.SqlClient";
        public const string SqlServerCompactProvider = "System.Data.SqlServerCe.4.0";

        public string Name { get; set; }

        public string ProviderName { get; set; }

        public string ConnectionString { get; set; }

        /// <summary>
        /// True only when the provider string equals SqlServerCompactProvider exactly, case
        /// included.
        /// </summary>
        public bool IsCompact => ProviderName == SqlServerCompactProvider;

        public ConnectionStringSettings ToConnectionStringSettings()
        {
            return new ConnectionStringSettings(Name, ConnectionString, ProviderName);
        }

        /// <summary>
        /// Why the database cannot be opened, or null when it can.
        /// </summary>
        public string GetConnectionError()
        {
            try
            {
                // Only the file path parsed from the connection string is checked. The database
                // itself is not opened.
                if (IsCompact)
                {
                    var file = new SqlCeConnection(ConnectionString).DataSource;
                    return File.Exists(file) ? null : "The database file " + file + " does not exist.";
                }
                // Every provider that is not Compact is tried as SQL Server. Dispose closes the
                // connection straight after it opens.
                using (var connection = new SqlConnection(ConnectionString))
                    connection.Open();
                return null;
            }
            catch (Exception e)
            {
                return "Cannot connect to the database: " + e.Message;
            }
        }

        public override string ToString()
        {
            return Name;
        }
    }
}
