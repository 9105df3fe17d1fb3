/*
 * Edit dialog for an operator's login, name and administrator flag, with no password fields.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Application.Views.StandardView.Common
{
    public interface IOperatorEditView : IEditView
    {
        string OperatorLogin { get; set; }

        string OperatorName { get; set; }

        bool IsAdministrator { get; set; }
    }
}
