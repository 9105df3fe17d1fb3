/*
 * Adds a role with a name and description to the role source from SecurityDataSources. With
 * nothing to preload, FillView is empty. Validation uses RcpRoleEditViewPresenter.ValidateName, so
 * adding and editing enforce the same required, unique name.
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

namespace Dratara.Rcp.Application.Presenters.StandardView.Common
{
    public class RcpRoleAddViewPresenter : AddViewPresenter<Role, IRoleAddView>, IRoleAddViewPresenter
    {
        public static IBaseViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewUID) => new RcpRoleAddViewPresenter(services, viewUID);

        protected RcpRoleAddViewPresenter(IServiceProvider services, string viewUID) : base(services, viewUID, SecurityDataSources.Roles(services))
        {
        }

        public override void FillView()
        {
        }

        protected override void ReadView(Role entity)
        {
            // The name is trimmed as in the edit dialog, so a name typed with outer spaces is
            // stored and checked without them.
            entity.Name = View.RoleName?.Trim();
            entity.Description = View.Description;
        }

        protected override ValidationResult Validate(Role entity) => RcpRoleEditViewPresenter.ValidateName(Services, entity);
    }
}
