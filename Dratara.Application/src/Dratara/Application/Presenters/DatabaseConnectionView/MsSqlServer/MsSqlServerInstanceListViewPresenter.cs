/*
 * Builds the server list by probing candidates: localhost, plus the server of every non-compact
 * data source, without duplicates. Each candidate gets a short Windows-authenticated connection
 * attempt, and only servers that answer are listed. Filling the view can therefore take a few
 * seconds for each unreachable server.
 */
using System.Data.SqlClient;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.DatabaseConnectionView.Core;
using Dratara.Application.Views.DatabaseConnectionView;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Application.Presenters.DatabaseConnectionView.MsSqlServer
{
    /// <summary>
    /// The SQL Server instances that answer: this machine's and those of the known data sources.
    /// </summary>
    public class MsSqlServerInstanceListViewPresenter : ItemListViewPresenter<IMsSqlServerInstanceListView>, IMsSqlServerInstanceListViewPresenter
    {
        public static IBaseViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewUID)
        {
            return new MsSqlServerInstanceListViewPresenter(services, viewUID);
        }

        protected MsSqlServerInstanceListViewPresenter(IServiceProvider services, string viewUID) : base(services, viewUID)
        {
        }

        public new void ShowDialog(DialogResultCallback resultCallback)
        {
            base.ShowDialog(resultCallback);
        }

        protected override string[] GetItems(out string emptyMessage)
        {
            DialogView.Caption = "SQL Server instances";
            emptyMessage = "No SQL Server instance answered.";
            // SqlConnectionStringBuilder parses each stored connection string, and only its Data
            // Source part is kept.
            var known = Services.GetService<AppSettings>().DataSources.Where(d => !d.IsCompact)
                .Select(d => new SqlConnectionStringBuilder(d.ConnectionString).DataSource);
            // Distinct compares strings exactly, so "localhost" and "LOCALHOST" are probed
            // separately. Order is localhost first, then the settings' order.
            return new[] { "localhost" }.Concat(known).Distinct().Where(Answers).ToArray();
        }

        private static bool Answers(string server)
        {
            // The 3-second timeout bounds the wait for each server that does not answer.
            var builder = new SqlConnectionStringBuilder { DataSource = server, IntegratedSecurity = true, ConnectTimeout = 3 };
            try
            {
                using (var connection = new SqlConnection(builder.ConnectionString))
                    connection.Open();
                return true;
            }
            catch (SqlException e)
            {
                // Of the SQL errors, only this one error number counts as the server being
                // present; every other number leaves it out.
                return e.Number == 18456;
            }
            catch (System.Exception)
            {
                // Any other exception type also leaves the server out.
                return false;
            }
        }
    }
}
