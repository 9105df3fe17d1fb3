/*
 * Base for modal dialog presenters. ShowDialog stores the result callback and marks the dialog
 * open before showing the view, and LoadView passes that stored callback to the view loader
 * service. OK, Cancel and the view's ViewClosed event all end in CloseDialog, and the _open flag
 * lets only the first of them through for each showing.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Views.StandardView.Core;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Application.Presenters.StandardView
{
    /// <summary>
    /// Presenter of a modal dialog: ShowDialog returns when the dialog closes; the view loader
    /// hands the result of OK or Cancel to the callback, and Cancel's result when the window is
    /// just closed.
    /// </summary>
    public abstract class SimpleDialogViewPresenter<T> : ViewPresenter<T>, IDialogEvents
        where T : IDialog
    {
        private DialogResultCallback _resultCallback;
        private bool _open;

        protected SimpleDialogViewPresenter(IServiceProvider services, string viewUID) : base(services, viewUID)
        {
            SetStartingState(new SimpleDialogViewState(this, this));
            StartStateMachine();
            ViewClosed += (s, e) => CloseDialog(CancelResult);
        }

        protected T DialogView => (T)View;

        /// <summary>
        /// Result passed on Cancel and on a plain window close; it is null unless a subclass
        /// overrides it.
        /// </summary>
        protected virtual object CancelResult => null;

        protected void ShowDialog(DialogResultCallback resultCallback)
        {
            _resultCallback = resultCallback;
            _open = true;
            ShowView();
        }

        public override void LoadView()
        {
            Services.GetService<IViewLoader>().LoadViewDialog(this, _resultCallback);
        }

        public override GetDataFromDatasourceResult GetDataFromDatasource()
        {
            return GetDataFromDatasourceResult.Success;
        }

        public virtual void OnOkCommand()
        {
            CloseDialog(true);
        }

        public virtual void OnCancelCommand()
        {
            CloseDialog(CancelResult);
        }

        protected void CloseDialog(object result)
        {
            // A later call, such as the ViewClosed handler running after OK has already closed the
            // dialog, returns here, so the view loader gets one result per showing.
            if (!_open)
                return;
            _open = false;
            Services.GetService<IViewLoader>().CloseViewDialog(this, result);
        }
    }
}
