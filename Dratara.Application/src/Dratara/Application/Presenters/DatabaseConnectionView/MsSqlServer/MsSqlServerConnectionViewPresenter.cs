/*
 * Binds the shared MS SQL Server connection form logic to the data-source view. It also supplies
 * the creator callback that ViewPresenterManager uses to build it; DataSourceListViewPresenter
 * opens it through its interface to add a data source.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Views.DatabaseConnectionView;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Application.Presenters.DatabaseConnectionView.MsSqlServer
{
    public class MsSqlServerConnectionViewPresenter : MsSqlServerConnectionViewPresenterBase<IMsSqlServerConnectionView>, IMsSqlServerConnectionViewPresenter
    {
        public static IBaseViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewUID)
        {
            return new MsSqlServerConnectionViewPresenter(services, viewUID);
        }

        protected MsSqlServerConnectionViewPresenter(IServiceProvider services, string viewUID) : base(services, viewUID)
        {
        }
    }
}
