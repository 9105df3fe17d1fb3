/*
 * Dialog holding the operator login and password entered to sign in.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Application.Views.StandardView.Common
{
    public interface ILoginView : IDialog
    {
        string OperatorLogin { get; set; }

        string Password { get; set; }
    }
}
