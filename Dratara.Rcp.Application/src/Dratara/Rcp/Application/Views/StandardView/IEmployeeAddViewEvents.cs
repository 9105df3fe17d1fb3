/*
 * Add-view events for the employee screen, with commands for validation, a silent save and
 * card-list clicks.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Rcp.Application.Views.StandardView
{
    public interface IEmployeeAddViewEvents : IAddViewEvents
    {
        void OnTestCommand();
        void OnEmployeeCardListViewClickCommand();
        void OnValidateExecuteCommand();
        void OnExecuteSilentSaveCommand();
    }
}
