/*
 * Reuses the MS SQL Server connection form for a database outside the data-source list, with its
 * own view type and creator callback. The base OnOkCommand only returns the DataSource to the
 * caller; nothing here saves it to the settings.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Views.DatabaseConnectionView;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Application.Presenters.DatabaseConnectionView.MsSqlServer
{
    /// <summary>
    /// Asks for another program's MS SQL Server database, not one of the data sources.
    /// </summary>
    public class MsSqlServerExternalConnectionViewPresenter : MsSqlServerConnectionViewPresenterBase<IMsSqlServerExternalConnectionView>, IMsSqlServerExternalConnectionViewPresenter
    {
        public static IBaseViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewUID)
        {
            return new MsSqlServerExternalConnectionViewPresenter(services, viewUID);
        }

        protected MsSqlServerExternalConnectionViewPresenter(IServiceProvider services, string viewUID) : base(services, viewUID)
        {
        }
    }
}
