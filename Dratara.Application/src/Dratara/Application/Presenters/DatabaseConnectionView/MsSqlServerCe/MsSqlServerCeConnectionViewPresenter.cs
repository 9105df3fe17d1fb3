/*
 * Binds the SQL Server Compact connection form to the data-source view and exposes the creator
 * callback that ViewPresenterManager registers. DataSourceListViewPresenter opens it through its
 * interface when adding a compact data source.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Views.DatabaseConnectionView.MsSqlServerCe.MsSqlServerCeConnectionView;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Application.Presenters.DatabaseConnectionView.MsSqlServerCe
{
    public class MsSqlServerCeConnectionViewPresenter : MsSqlServerCeConnectionViewPresenterBase<IMsSqlServerCeConnectionView>, IMsSqlServerCeConnectionViewPresenter
    {
        public static IBaseViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewUID)
        {
            return new MsSqlServerCeConnectionViewPresenter(services, viewUID);
        }

        protected MsSqlServerCeConnectionViewPresenter(IServiceProvider services, string viewUID) : base(services, viewUID)
        {
        }
    }
}
