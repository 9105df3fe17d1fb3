/*
 * Adds one parameterless test-run command on top of the standard view events.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Rcp.Application.Views.StandardView.AcceptanceTests
{
    public interface IAcceptanceTestsViewEvents : IViewEvents
    {
        void OnRunTestsCommand();
    }
}
