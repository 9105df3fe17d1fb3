/*
 * Starting state of a dialog. It loads the view on ShowView; once the view is loaded it enters
 * idle and fills the view, and a failed load leaves no current state.
 */
using Dratara.Application.Presenters.Core;

namespace Dratara.Application.Presenters.StandardView.Core
{
    public class DialogViewUnloadedState : DialogViewState
    {
        public DialogViewUnloadedState(IDialogViewPresenterFSM presenterFSM, IDialogViewPresenterActions actions)
            : base(presenterFSM, actions) { }

        public override void ShowView()
        {
            Actions.LoadView();
        }

        public override void OnLoading()
        {
            Actions.NotifyViewLoading();
        }

        public override void OnLoaded()
        {
            // Switching to idle first means OK and Cancel are accepted by the time the command
            // states are applied to the command source.
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
            Actions.NotifyViewLoaded();
            Actions.ApplyCommandStatesToCommandSource();
            if (Actions.GetDataFromDatasource() == GetDataFromDatasourceResult.Ok)
            {
                Actions.FillView();
            }
            else
            {
                Actions.ShowFillingError();
            }
        }

        public override void Error()
        {
            Actions.NotifyViewLoadingError();
            PresenterFSM.CurrentState = null;
        }

    }
}
