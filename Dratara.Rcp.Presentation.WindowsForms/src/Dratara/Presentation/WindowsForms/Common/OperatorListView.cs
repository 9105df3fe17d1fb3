/*
 * Shows operators in a grid with login, name and administrator columns. The administrator column
 * binds HasSystemAdministratorScope.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Dratara.Application.Views.StandardView.Common;
using Dratara.Domain.Security.Entities;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Presentation.WindowsForms.StandardView.Core;

namespace Dratara.Presentation.WindowsForms.Common
{
    public class OperatorListView : EntityListView<Operator>, IOperatorListView
    {
        public OperatorListView()
            : base(new[] { "Login", "Login" }, new[] { "Name", "Name" }, new[] { "HasSystemAdministratorScope", "Administrator" })
        {
            Name = "OperatorListView";
        }
    }
}
