/*
 * Links the operator list, the details of the selected operator, and two sub-lists of that
 * operator's roles and groups. Each time the selected row changes, both sub-lists are given the
 * selected operator's ID. Their views are taken from the parent view once it is set.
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
    /// <summary>Operators, with the details, roles and groups of the selected one.</summary>
    public class RcpOperatorMasterDetailsViewPresenter : MasterDetailsViewPresenter<IOperatorMasterDetailsView>, IRcpOperatorMasterDetailsViewPresenter
    {
        /// <summary>
        /// These two child presenters are created here but get their views only in SetView.
        /// </summary>
        private readonly IOperatorRoleAssignedListViewPresenter _roles;
        private readonly IOperatorGroupAssignedListViewPresenter _groups;

        public static IBaseViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewUID) => new RcpOperatorMasterDetailsViewPresenter(services, viewUID);

        protected RcpOperatorMasterDetailsViewPresenter(IServiceProvider services, string viewUID)
            : base(services, viewUID, services.Create<IOperatorListViewPresenter>(), services.Create<IOperatorDetailsViewPresenter>())
        {
            _roles = services.Create<IOperatorRoleAssignedListViewPresenter>();
            _groups = services.Create<IOperatorGroupAssignedListViewPresenter>();
            // A row that is not an Operator, or no selection at all, gives a null ID. Both
            // sub-lists then receive null as their owner.
            ListViewPresenter.SelectedRowChanged += (s, e) =>
            {
                var id = (ListViewPresenter.SelectedEntity as Operator)?.ID;
                _roles.ShowOwner(id);
                _groups.ShowOwner(id);
            };
        }

        protected override void SetView(Dratara.Application.Views.Core.IBaseView view)
        {
            // The base call comes first so that View is set before the child views are looked up
            // in it.
            base.SetView(view);
            // When the view is cleared, the child presenters keep the views they already had.
            if (view == null)
                return;
            // Each child view is found in the parent view by its interface type.
            _roles.View = View.GetChildView(typeof(IOperatorRoleAssignedListView));
            _groups.View = View.GetChildView(typeof(IOperatorGroupAssignedListView));
        }
    }
}
