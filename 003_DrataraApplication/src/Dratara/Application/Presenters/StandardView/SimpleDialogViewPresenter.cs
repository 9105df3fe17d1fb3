using Dratara.Application.Presenters.Core;
using Dratara.Application.Views.StandardView.Core;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Application.Presenters.StandardView
{
    /// <summary>
    /// Presenter of a modal dialog: ShowDialog returns when the dialog closes and hands the result
    /// that OK or Cancel left to the callback.
    /// </summary>
    public abstract class SimpleDialogViewPresenter<T> : ViewPresenter<T>, IDialogEvents
        where T : ISimpleDialogView
    {
        private DialogResultCallback _resultCallback;

        protected SimpleDialogViewPresenter(IServiceProvider services, string viewUID) : base(services, viewUID)
        {
            SetStartingState(new SimpleDialogViewState(this, this));
            StartStateMachine();
        }

        protected T DialogView => (T)View;

        protected object Result { get; set; }

        protected virtual object CancelResult => null;

        protected void ShowDialog(DialogResultCallback resultCallback)
        {
            _resultCallback = resultCallback;
            Result = CancelResult;
            ShowView();
            resultCallback?.Invoke(Result);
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
            Result = result;
            DialogView.CloseView();
        }
    }
}
