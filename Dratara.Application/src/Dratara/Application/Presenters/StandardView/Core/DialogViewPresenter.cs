/*
 * Serves as the base for modal dialog presenters, driven by a state machine that starts Unloaded.
 * OpenDialog keeps the result callback and asks the current state to show the view, which loads it
 * through IViewLoader; once loaded, the idle state takes OK and Cancel from the bound commands. OK
 * moves to the saving state, which calls the subclass's Save and, depending on its result, closes
 * with SuccessResult, returns to idle, or hands over to the optimistic concurrency state. Cancel
 * closes with CanceledResult. Failures keep their exception in LastException so that
 * ShowFillingError and ShowSavingError can log and show it.
 */
using System;
using Dratara.Application.Commands;
using Dratara.Application.Commands.CommandManager;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Infrastructure.Logging;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Application.Presenters.StandardView.Core
{
    /// <summary>
    /// Presenter of a modal dialog shown through IViewLoader.LoadViewDialog: OK saves and closes it
    /// with SuccessResult, Cancel closes it with CanceledResult. Starts its own state machine.
    /// </summary>
    public abstract class DialogViewPresenter<TView>
        : ViewPresenter<TView>, IDialogViewPresenterFSM, IDialogViewPresenterActions, IOptimisticConcurrencyViewEvents
        where TView : IDialog
    {
        /// <summary>
        /// OpenDialog sets this before the view loads, because LoadView hands it to IViewLoader.
        /// </summary>
        private DialogResultCallback _resultCallback;

        protected DialogViewPresenter(IServiceProvider services, string viewUID) : base(services, viewUID)
        {
            // Both commands start as executable; subclasses may change these properties, and the
            // bound state query reads them on every call.
            OkCommandState = CancelCommandState = CommandState.CanExecute;
            // The lambdas look up CurrentState on each call, so OK and Cancel always go to
            // whichever state is current at that moment.
            Bind(CommandCode.CommandOK, () => CurrentState.OnOkCommand(), () => OkCommandState);
            Bind(CommandCode.CommandCancel, () => CurrentState.OnCancelCommand(), () => CancelCommandState);
            StateUnloaded = new DialogViewUnloadedState(this, this);
            StateIdle = new DialogViewIdleState(this, this);
            StateSaving = new DialogViewSavingState(this, this);
            StateHandlingOptimisticConcurrency = new DialogViewHandlingOptimisticConcurrencyState(this, this);
            SetStartingState(StateUnloaded);
            StartStateMachine();
        }

        /// <summary>
        /// Gets the command for the code and adds an execute handler and a state query to the
        /// target bindings, each marking the event handled. It then registers the command with
        /// CommandSourceAdapter.
        /// </summary>
        private void Bind(int code, Action execute, Func<CommandState> state)
        {
            var command = Services.GetService<ICommandManager>().GetCommand(code);
            CommandTargetBindings.AddBinding(command,
                (s, e) => { execute(); e.Handled = true; },
                (s, e) => { e.CommandState = state(); e.Handled = true; });
            CommandSourceAdapter.AddBinding(command);
        }

        public CommandState OkCommandState { get; set; }

        public CommandState CancelCommandState { get; set; }

        public new TView View
        {
            get { return (TView)base.View; }
            set { base.View = value; }
        }

        protected abstract object SuccessResult { get; }

        protected abstract object CanceledResult { get; }

        /// <summary>
        /// Unless a subclass overrides it, a record deleted by another user closes the dialog the
        /// same way Cancel does.
        /// </summary>
        protected virtual object DeletedByAnotherUserResult => CanceledResult;

        protected virtual string SavingErrorText => StandardErrorMessages.EditingErrorText;

        protected void OpenDialog(DialogResultCallback resultCallback)
        {
            _resultCallback = resultCallback;
            // In the unloaded state, ShowView loads the view.
            CurrentState.ShowView();
        }

        public override void LoadView()
        {
            try
            {
                Services.GetService<IViewLoader>().LoadViewDialog(this, _resultCallback);
            }
            catch (Exception e)
            {
                // A failed load is kept for logging and reported to the current state; in
                // StateUnloaded that notifies the loading error and clears the state.
                LastException = e;
                CurrentState.Error();
            }
        }

        public override void LocalizeView()
        {
            View.ButtonOkText = "OK";
            View.ButtonCancelText = "Cancel";
        }

        #region Events

        public void OnOkCommand() => CurrentState.OnOkCommand();

        public void OnCancelCommand() => CurrentState.OnCancelCommand();

        public void OnTakeTheirsCommand() => CurrentState.OnTakeTheirsCommand();

        public virtual void OnTestCommand()
        {
        }

        #endregion

        #region IDialogViewPresenterActions

        /// <summary>
        /// Always Ok, so a loaded dialog always goes on to FillView.
        /// </summary>
        public override GetDataFromDatasourceResult GetDataFromDatasource() => GetDataFromDatasourceResult.Ok;

        public abstract DialogSaveResult Save();

        /// <summary>
        /// The default answer sends the concurrency state back to idle without resaving.
        /// </summary>
        public virtual OptimisticConcurrencyResolution ShowModalOptimisticConcurrencyView() => OptimisticConcurrencyResolution.Cancel;

        public virtual void KeepMine()
        {
        }

        public virtual void TakeTheirs()
        {
        }

        public void AcceptDialog() => Services.GetService<IViewLoader>().CloseViewDialog(this, SuccessResult);

        public void CancelDialog() => Services.GetService<IViewLoader>().CloseViewDialog(this, CanceledResult);

        public void CloseDialogDeletedByAnotherUser() => Services.GetService<IViewLoader>().CloseViewDialog(this, DeletedByAnotherUserResult);

        public void ShowFillingError() => ShowError(StandardErrorMessages.FillingErrorText);

        public void ShowSavingError() => ShowError(SavingErrorText);

        private void ShowError(string text)
        {
            // Logs and shows the same base text, each combined with LastException by
            // ExceptionHelper.
            Logger.Error(ExceptionHelper.GetErrorTextForLog(text, LastException));
            View.ShowError(ExceptionHelper.GetErrorText(text, LastException));
        }

        #endregion

        #region IDialogViewPresenterFSM

        public IDialogViewState StateUnloaded { get; private set; }

        public IDialogViewState StateIdle { get; private set; }

        public IDialogViewState StateSaving { get; private set; }

        public IDialogViewState StateHandlingOptimisticConcurrency { get; private set; }

        public new IDialogViewState CurrentState
        {
            get { return (IDialogViewState)base.CurrentState; }
            set { base.CurrentState = value; }
        }

        #endregion
    }
}
