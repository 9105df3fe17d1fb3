/*
 * Details view filled from one Operator entity, with a command to change that operator's password
 * alongside the inherited Edit and Refresh commands.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Security.Entities;

namespace Dratara.Application.Views.StandardView.Common
{
    public interface IOperatorDetailsView : IDetailsView
    {
        void FillControls(Operator @operator);
    }

    public interface IOperatorDetailsViewEvents : IDetailsViewEvents
    {
        void OnChangePasswordCommand();
    }
}
