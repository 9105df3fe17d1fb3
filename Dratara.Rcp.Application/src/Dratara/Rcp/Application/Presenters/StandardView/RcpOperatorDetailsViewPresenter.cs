/*
 * Shows one operator and opens the password change dialog for it. When the dialog reports success,
 * this presenter asks its parent to refresh, so the operator list reloads with the changed data.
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
    public class RcpOperatorDetailsViewPresenter : DetailsViewPresenter<Operator, IOperatorDetailsView>, IOperatorDetailsViewPresenter, IOperatorDetailsViewEvents
    {
        public static IBaseViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewUID) => new RcpOperatorDetailsViewPresenter(services, viewUID);

        protected RcpOperatorDetailsViewPresenter(IServiceProvider services, string viewUID) : base(services, viewUID)
        {
        }

        public override void FillView() => View.FillControls(Entity);

        /// <summary>Opens the password change of the operator shown; the list is read again after it.</summary>
        public void OnChangePasswordCommand()
        {
            // With no operator shown there is nothing to change.
            if (Entity == null)
                return;
            // The dialog callback sets this flag. It is read once ShowDialog returns, so the
            // refresh happens only if the callback has run by then with
            // EditViewDialogResult.Success.
            var changed = false;
            Services.Create<IOperatorPasswordChangeViewPresenter>().ShowDialog(r => changed = EditViewDialogResult.Success.Equals(r), new OperatorPasswordChangeViewParameters(Entity, false));
            // With no parent command target the change is saved but nothing is refreshed.
            if (changed)
                ParentCommandTarget?.ExecuteCommand(Services.GetService<ICommandManager>().GetCommand(AppCommandID.Refresh));
        }
    }
}
