/*
 * Events and outcomes that a view presenter forwards to its current state. ViewPresenter hands
 * OnClosing's bool back to the view unchanged.
 */
namespace Dratara.Application.Presenters.Core
{
    public interface IViewState
    {
        void StateEntry();
        void StateExit();
        void Success();
        void Error();
        void ShowView();
        void OnLoading();
        void OnLoaded();
        void OnRefreshCommand();
        void UpdateViewFromDatasource();
        void ClearControlsAndDisableAllCommands();
        bool OnClosing();
        void OnClosed();
    }
}
