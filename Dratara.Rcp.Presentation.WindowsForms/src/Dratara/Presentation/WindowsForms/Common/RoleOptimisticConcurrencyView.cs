/*
 * Shows the three versions of a role in Name and Description columns.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Dratara.Application.Views.StandardView.Common;
using Dratara.Domain.Security.Entities;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Presentation.WindowsForms.StandardView.Core;

namespace Dratara.Presentation.WindowsForms.Common
{
    public class RoleOptimisticConcurrencyView : EntityOptimisticConcurrencyView<Role>, IRoleOptimisticConcurrencyView
    {
        public RoleOptimisticConcurrencyView()
            : base(new[] { "Name", "Name" }, new[] { "Description", "Description" })
        {
            Name = "RoleOptimisticConcurrencyView";
        }
    }
}
