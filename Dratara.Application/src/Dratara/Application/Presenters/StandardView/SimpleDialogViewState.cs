using Dratara.Application.Presenters.Core;

namespace Dratara.Application.Presenters.StandardView
{
    /// <summary>
    /// The one state of a simple dialog: it loads the dialog, fills it once loaded and lets it close.
    /// </summary>
    public class SimpleDialogViewState : ViewState
    {
        private readonly IViewPresenterActions _actions;

        public SimpleDialogViewState(IViewPresenterFSM presenterFSM, IViewPresenterActions actions) : base(presenterFSM, actions)
        {
            _actions = actions;
        }

        public override void ShowView()
        {
            _actions.LoadView();
        }

        public override void OnLoading()
        {
            _actions.NotifyViewLoading();
        }

        public override void OnLoaded()
        {
            _actions.FillView();
            _actions.NotifyViewLoaded();
        }

        public override bool OnClosing()
        {
            _actions.NotifyViewClosing();
            return true;
        }

        public override void OnClosed()
        {
            _actions.NotifyViewClosed();
        }
    }
}
