/*
 * Lists the databases on a server by querying sys.databases over a connection string that the
 * caller hands in. The query runs inside GetItems, so the string must be stored before the dialog
 * fills its view. A failed connection or query does not throw: it gives an empty list and puts the
 * error text into the empty-list message.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.DatabaseConnectionView.Core;
using Dratara.Application.Views.DatabaseConnectionView;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Application.Presenters.DatabaseConnectionView.MsSqlServer
{
    public class MsSqlServerDatabaseListViewPresenter : ItemListViewPresenter<IMsSqlServerDatabaseListView>, IMsSqlServerDatabaseListViewPresenter
    {
        /// <summary>
        /// Set only through the two-argument ShowDialog. If the dialog is opened through the
        /// one-argument overload, it stays null and the connection attempt in GetItems fails and is
        /// reported through the catch.
        /// </summary>
        private string _connectionString;

        public static IBaseViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewUID)
        {
            return new MsSqlServerDatabaseListViewPresenter(services, viewUID);
        }

        protected MsSqlServerDatabaseListViewPresenter(IServiceProvider services, string viewUID) : base(services, viewUID)
        {
        }

        public void ShowDialog(DialogResultCallback resultCallback, string connectionString)
        {
            // Stored first so that it is in place whenever GetItems runs.
            _connectionString = connectionString;
            ShowDialog(resultCallback);
        }

        protected override string[] GetItems(out string emptyMessage)
        {
            DialogView.Caption = "Databases";
            var names = new List<string>();
            try
            {
                using (var connection = new SqlConnection(_connectionString))
                {
                    connection.Open();
                    using (var command = new SqlCommand("SELECT name FROM sys.databases ORDER BY name", connection))
                    using (var reader = command.ExecuteReader())
                        while (reader.Read())
                            names.Add(reader.GetString(0));
                }
                // Set after the read, so a server that returns no rows gets this message rather
                // than the error text.
                emptyMessage = "The server has no databases.";
            }
            catch (Exception e)
            {
                // Names read before the failure are still returned.
                emptyMessage = "Cannot connect to the server: " + e.Message;
            }
            return names.ToArray();
        }
    }
}
