/*
 * Reuses the SQL Server Compact form for a database file outside the data-source list. It has its
 * own view and presenter types, so the manager can register it separately. The base OnOkCommand
 * returns the DataSource, and nothing here saves it.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Views.DatabaseConnectionView.MsSqlServerCe.MsSqlServerCeConnectionView;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Application.Presenters.DatabaseConnectionView.MsSqlServerCe
{
    /// <summary>
    /// Asks for another program's SQL Server Compact file, not one of the data sources.
    /// </summary>
    public class MsSqlServerCeExternalConnectionViewPresenter : MsSqlServerCeConnectionViewPresenterBase<IMsSqlServerCeExternalConnectionView>, IMsSqlServerCeExternalConnectionViewPresenter
    {
        public static IBaseViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewUID)
        {
            return new MsSqlServerCeExternalConnectionViewPresenter(services, viewUID);
        }

        protected MsSqlServerCeExternalConnectionViewPresenter(IServiceProvider services, string viewUID) : base(services, viewUID)
        {
        }
    }
}
