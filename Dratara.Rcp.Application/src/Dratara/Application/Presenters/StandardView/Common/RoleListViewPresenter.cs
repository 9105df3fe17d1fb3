/*
 * Lists the roles from SecurityDataSources.Roles. Its overrides give the base list presenter the
 * delete question, the grid contents and new add and edit presenters for a role.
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
    public class RoleListViewPresenter : ListViewPresenter<Role, IRoleListView>, IRoleListViewPresenter
    {
        /// <summary>
        /// Factory with the signature every presenter here shares; it reaches the protected
        /// constructor.
        /// </summary>
        public static IBaseViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewUID) => new RoleListViewPresenter(services, viewUID);

        protected RoleListViewPresenter(IServiceProvider services, string viewUID) : base(services, viewUID, SecurityDataSources.Roles(services))
        {
        }

        protected override string DeleteQueryText => "Delete the selected role?";

        /// <summary>
        /// ToArray hands the view a copy of the current Items.
        /// </summary>
        public override void FillView() => View.FillControls(Items.ToArray());

        /// <summary>
        /// A new presenter is created on every call; none is kept between dialogs.
        /// </summary>
        protected override IAddViewPresenter CreateAddViewPresenter() => Services.Create<IRoleAddViewPresenter>();

        protected override IEditViewPresenter CreateEditViewPresenter() => Services.Create<IRoleEditViewPresenter>();
    }
}
