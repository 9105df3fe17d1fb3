/*
 * Actions that view presenter states invoke: loading, reading, filling, clearing, command state
 * control, and the lifecycle notifications that ViewPresenter raises as events.
 */
namespace Dratara.Application.Presenters.Core
{
    /// <summary>
    /// What the states of a view presenter ask of it.
    /// </summary>
    public interface IViewPresenterActions
    {
        void LoadView();
        void BringToFront();
        GetDataFromDatasourceResult GetDataFromDatasource();
        void FillView();
        void ClearControls();
        void HideLastError();

        /// <summary>
        /// Disabling all commands and pushing states to the source are separate steps. A caller
        /// that changes states applies them afterwards.
        /// </summary>
        void SetAllCommandsStateCannotExecute();
        void ApplyCommandStatesToCommandSource();

        void NotifyViewLoading();
        void NotifyViewLoaded();
        void NotifyViewLoadingError();
        void NotifyViewFilling();
        void NotifyViewFilled();
        void NotifyViewFillingError();
        void NotifyViewClosing();
        void NotifyViewClosed();
    }
}
