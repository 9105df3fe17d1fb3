/*
 * Lists the operator groups already assigned, reading from the same OperatorGroups source that the
 * assign dialog uses. It also implements the view's events interface and sets its caption as soon
 * as a view is attached. When the base asks for an assign dialog, it returns an operator group
 * assign presenter obtained from the service provider.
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
    public class OperatorGroupAssignedListViewPresenter : AssignedListViewPresenter<Group, IOperatorGroupAssignedListView>, IOperatorGroupAssignedListViewPresenter, IOperatorGroupAssignedListViewEvents
    {
        public static IBaseViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewUID) => new OperatorGroupAssignedListViewPresenter(services, viewUID);

        protected OperatorGroupAssignedListViewPresenter(IServiceProvider services, string viewUID) : base(services, viewUID, SecurityDataSources.OperatorGroups(services))
        {
        }

        /// <summary>The operators screen names the groups tab from the caption before this view loads.</summary>
        protected override void SetView(Dratara.Application.Views.Core.IBaseView view)
        {
            // The base must attach the view first, because LocalizeView then writes to
            // View.Caption.
            base.SetView(view);
            // A null view skips localizing, since View.Caption would have nothing to write to.
            if (view != null)
                LocalizeView();
        }

        public override void LocalizeView()
        {
            base.LocalizeView();
            // This runs after the base localization, so the fixed caption replaces anything the
            // base may have written.
            View.Caption = "Groups";
        }

        public override void FillView() => View.FillControls(Items.ToArray());

        /// <summary>
        /// The presenter is resolved by interface, so the dialog is whatever the service provider
        /// maps IOperatorGroupAssignViewPresenter to.
        /// </summary>
        protected override IAssignViewPresenter CreateAssignViewPresenter() => Services.Create<IOperatorGroupAssignViewPresenter>();
    }
}
