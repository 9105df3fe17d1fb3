/*
 * Lists roles through SecurityDataSources.OperatorRoles and creates the role assign presenter when
 * the base presenter needs one. The grid is filled from the base presenter's Items.
 */
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Views.StandardView.Common;
using Dratara.Domain.Security.Entities;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Rcp.Application.Services.Security;
using Dratara.Rcp.Infrastructure.Data;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Application.Presenters.StandardView.Common
{
    public class OperatorRoleAssignedListViewPresenter : AssignedListViewPresenter<Role, IOperatorRoleAssignedListView>, IOperatorRoleAssignedListViewPresenter
    {
        public static IBaseViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewUID) => new OperatorRoleAssignedListViewPresenter(services, viewUID);

        protected OperatorRoleAssignedListViewPresenter(IServiceProvider services, string viewUID) : base(services, viewUID, SecurityDataSources.OperatorRoles(services))
        {
        }

        /// <summary>
        /// ToArray hands the view a copy of the current Items.
        /// </summary>
        public override void FillView() => View.FillControls(Items.ToArray());

        /// <summary>
        /// A new assign presenter is created on every call.
        /// </summary>
        protected override IAssignViewPresenter CreateAssignViewPresenter() => Services.Create<IOperatorRoleAssignViewPresenter>();
    }
}
