/*
 * Details view events: Refresh from IViewEvents plus an Edit command.
 */
namespace Dratara.Application.Views.StandardView.Core
{
    public interface IDetailsViewEvents : IViewEvents
    {
        void OnEditCommand();
    }
}
