/*
 * Shows the three versions of an operator in columns for login, name and the
 * HasSystemAdministratorScope flag.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Dratara.Application.Views.StandardView.Common;
using Dratara.Domain.Security.Entities;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Presentation.WindowsForms.StandardView.Core;

namespace Dratara.Presentation.WindowsForms.Common
{
    public class OperatorOptimisticConcurrencyView : EntityOptimisticConcurrencyView<Operator>, IOperatorOptimisticConcurrencyView
    {
        public OperatorOptimisticConcurrencyView()
            : base(new[] { "Login", "Login" }, new[] { "Name", "Name" }, new[] { "HasSystemAdministratorScope", "Administrator" })
        {
            Name = "OperatorOptimisticConcurrencyView";
        }
    }
}
