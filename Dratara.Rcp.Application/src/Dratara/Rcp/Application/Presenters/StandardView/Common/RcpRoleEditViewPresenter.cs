/*
 * Edits the name and description of an existing role in the role source from SecurityDataSources.
 * FillView copies both fields into the view, and ReadView copies them back with the name trimmed.
 * ValidateName enforces a required, unique name and is shared with the add dialog, and conflicts
 * open the role conflict presenter created through Services.Create.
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
    public class RcpRoleEditViewPresenter : EditViewPresenter<Role, IRoleEditView>, IRoleEditViewPresenter
    {
        public static IBaseViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewUID) => new RcpRoleEditViewPresenter(services, viewUID);

        protected RcpRoleEditViewPresenter(IServiceProvider services, string viewUID) : base(services, viewUID, SecurityDataSources.Roles(services))
        {
        }

        public override void FillView()
        {
            View.RoleName = Entity.Name;
            View.Description = Entity.Description;
        }

        protected override void ReadView(Role entity)
        {
            entity.Name = View.RoleName?.Trim();
            entity.Description = View.Description;
        }

        protected override ValidationResult Validate(Role entity) => ValidateName(Services, entity);

        /// <summary>A name is required and belongs to one role only.</summary>
        public static ValidationResult ValidateName(IServiceProvider services, Role entity)
        {
            var result = new ValidationResult();
            // IsNullOrEmpty is enough because ReadView has already trimmed the name. The duplicate
            // query runs only when a name is present, and rows with the entity's own ID are
            // ignored: saving role 5 unchanged as Admins passes, while another role 7 named Admins
            // makes it fail.
            if (string.IsNullOrEmpty(entity.Name))
                result.AddError("RoleName", "Enter the name of the role.");
            else if (SecurityDataSources.Data(services).Roles.GetWhere("Name", entity.Name).Any(r => r.ID != entity.ID))
                result.AddError("RoleName", "A role with this name already exists.");
            return result;
        }

        protected override IOptimisticConcurrencyViewPresenter CreateOptimisticConcurrencyViewPresenter() => Services.Create<IRoleOptimisticConcurrencyViewPresenter>();
    }
}
