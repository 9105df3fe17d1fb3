/*
 * Lists operator activity log entries, reading them through an EntityDataSource that wraps the
 * security data's ActivityLog. The list base loads the entries into Items, and FillView orders
 * them for display. Asking for an add or edit presenter throws, so no dialog for changing an entry
 * can ever open from this list.
 */
using System.Linq;
using Dratara.Application.Commands;
using Dratara.Application.Commands.CommandManager;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Common;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Views.StandardView.Common;
using Dratara.Domain.Security.Entities;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Rcp.Application.Services.Security;
using Dratara.Rcp.Application.Views.StandardView;
using Dratara.Rcp.Domain.Entities;
using Dratara.Rcp.Infrastructure.Data;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Rcp.Application.Presenters.StandardView
{
    /// <summary>The operators' actions, newest first; the log is only read.</summary>
    public class OperatorActivityLogListViewPresenter : ListViewPresenter<OperatorActivityLogEntry, IOperatorActivityLogListView>, IOperatorActivityLogListViewPresenter
    {
        public static IBaseViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewUID) => new OperatorActivityLogListViewPresenter(services, viewUID);

        /// <summary>
        /// A new data source wrapper is built for each presenter from its own service provider.
        /// </summary>
        protected OperatorActivityLogListViewPresenter(IServiceProvider services, string viewUID)
            : base(services, viewUID, new EntityDataSource<OperatorActivityLogEntry>(SecurityDataSources.Data(services).ActivityLog))
        {
        }

        /// <summary>
        /// Sorting by descending ID turns IDs 3, 7, 5 into 7, 5, 3. ToArray fixes that order before
        /// the view fills its controls.
        /// </summary>
        public override void FillView() => View.FillControls(Items.OrderByDescending(e => e.ID).ToArray());

        /// <summary>
        /// Any base path that requests an add or edit presenter throws NotSupportedException here
        /// instead of opening a dialog.
        /// </summary>
        protected override IAddViewPresenter CreateAddViewPresenter() => throw new System.NotSupportedException();

        protected override IEditViewPresenter CreateEditViewPresenter() => throw new System.NotSupportedException();
    }
}
