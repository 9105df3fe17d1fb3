/*
 * Immutable values handed to the password-change dialog: the operator whose password is changed,
 * and a flag marking whether the change is requested from the login view. Both are set once in the
 * constructor and only read afterwards.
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
    public class OperatorPasswordChangeViewParameters
    {
        public OperatorPasswordChangeViewParameters(Operator @operator, bool isPasswordChangeAtLoginView)
        {
            Operator = @operator;
            IsPasswordChangeAtLoginView = isPasswordChangeAtLoginView;
        }

        public Operator Operator { get; }

        public bool IsPasswordChangeAtLoginView { get; }
    }
}
