/*
 * Base for view presenters driven by a state machine. A subclass supplies the read and fill steps
 * and a starting state, and StartStateMachine makes that state current. From then on, the view's
 * load, show and close calls go to whichever state is current. States move the machine by
 * assigning CurrentState, which exits the old state and enters the new one. The presenter is also
 * its view's command target through CommandSourceAdapter, and it raises lifecycle events when the
 * states ask.
 */
using System;
using System.Reflection;
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using NLog;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Application.Presenters.Core
{
    /// <summary>
    /// Presenter of a view, run by a state machine: the view's events go to the current state,
    /// and the states call back the actions below.
    /// </summary>
    public abstract class ViewPresenter<T> : ViewPresenterCommandTarget<T>, IViewPresenter, IViewPresenterFSM, IViewPresenterActions, IBaseViewEvents
        where T : IBaseView
    {
        private IBaseView _view;
        private IViewState _startingState;
        /// <summary>
        /// Null until StartStateMachine runs. The forwarding methods call through this state
        /// without a null check, so the machine must be started first.
        /// </summary>
        private IViewState _currentState;

        protected readonly CommandSourceAdapter CommandSourceAdapter;
        /// <summary>
        /// Holds the exception from a failed LoadView. The current state's Error runs with this
        /// value already set.
        /// </summary>
        protected Exception LastException;

        protected ViewPresenter(IServiceProvider services, string viewUID) : base(services, viewUID)
        {
            // The adapter asks this presenter for command states. Its command source is set later,
            // by SetView.
            CommandSourceAdapter = new CommandSourceAdapter(this);
            ViewType = typeof(T);
        }

        #region Events

        public event EventHandler ViewLoading;
        public event EventHandler ViewLoaded;
        public event EventHandler ViewLoadingError;
        public event EventHandler ViewFilling;
        public event EventHandler ViewFilled;
        public event EventHandler ViewFillingError;
        public event EventHandler ViewClosing;
        public event EventHandler ViewClosed;

        #endregion

        #region Properties

        public IBaseView View
        {
            get { return _view; }
            set { SetView(value); }
        }

        public Type ViewType { get; private set; }

        public object Parameters { get; set; }

        public CommandState RefreshCommandState { get; set; }

        /// <summary>
        /// A logger named after the concrete presenter type, looked up on every access.
        /// </summary>
        public Logger Logger
        {
            get { return LogManager.GetLogger(GetType().FullName); }
        }

        #endregion

        #region State machine

        public IViewState CurrentState
        {
            get { return _currentState; }
            // The old state's exit runs before the field changes, and the new state's entry runs
            // after. An entry that assigns yet another state therefore nests correctly: for
            // example, the adding state's entry reaches Idle before the outer assignment returns.
            // Assigning the same state does nothing, and assigning null ends the machine without
            // any entry.
            set
            {
                if (_currentState == null)
                {
                    throw new InvalidOperationException("State Machine not started. Invoke StartStateMachine().");
                }
                if (_currentState != value)
                {
                    Logger.Trace("State: " + (value == null ? "END" : value.GetType().Name));
                    _currentState.StateExit();
                    _currentState = value;
                    if (_currentState != null)
                    {
                        _currentState.StateEntry();
                    }
                }
            }
        }

        /// <summary>
        /// Enters the starting state without its StateEntry.
        /// </summary>
        public virtual void StartStateMachine()
        {
            // After a transition to null, _currentState is null again, so the machine can be
            // started anew. If no starting state was set, it stays unstarted.
            if (_currentState != null)
            {
                throw new InvalidOperationException("State Machine already started.");
            }
            _currentState = _startingState;
        }

        protected void SetStartingState(IViewState startingState)
        {
            _startingState = startingState;
        }

        #endregion

        #region View

        /// <summary>
        /// Overrides must call this base, or the view loses its events handler and command source.
        /// </summary>
        protected virtual void SetView(IBaseView view)
        {
            // An IView gets this presenter as its events handler. A view that is not an
            // ICommandSource clears the adapter's source, so command state pushes stop.
            _view = view;
            var eventsView = view as IView;
            if (eventsView != null)
            {
                eventsView.EventsHandler = this;
            }
            CommandSourceAdapter.SetCommandSource(view as ICommandSource);
        }

        public void ShowView()
        {
            // Forwarded to the current state. This throws if the machine has not been started.
            CurrentState.ShowView();
        }

        public virtual void LocalizeView()
        {
        }

        #endregion

        #region IBaseViewEvents

        public void OnLoading()
        {
            // Localization runs on every loading event, before the state reacts to it.
            LocalizeView();
            CurrentState.OnLoading();
        }

        public void OnLoaded()
        {
            CurrentState.OnLoaded();
        }

        public virtual void OnActivated()
        {
        }

        public virtual void OnDeactive()
        {
        }

        public bool OnClosing()
        {
            return CurrentState.OnClosing();
        }

        public void OnClosed()
        {
            CurrentState.OnClosed();
        }

        #endregion

        #region IViewPresenterActions

        public abstract GetDataFromDatasourceResult GetDataFromDatasource();

        public abstract void FillView();

        /// <summary>
        /// A failure to load goes to the current state's Error with LastException set.
        /// </summary>
        public virtual void LoadView()
        {
            try
            {
                // The loader is fetched from the services on each call. A failure is not rethrown,
                // so the caller continues after the state's Error has run.
                Services.GetService<IViewLoader>().LoadDocument(this);
            }
            catch (Exception e)
            {
                LastException = e;
                CurrentState.Error();
            }
        }

        public void BringToFront()
        {
            Services.GetService<IViewLoader>().BringViewToFront(this);
        }

        public void ClearControls()
        {
            View.ClearControls();
        }

        public void HideLastError()
        {
            View.HideError();
        }

        /// <summary>
        /// Sets every public property whose name ends in "CommandState".
        /// </summary>
        public void SetAllCommandsStateCannotExecute()
        {
            // Reflection covers the public instance and static properties of the runtime type.
            // Subclass properties such as RefreshCommandState are therefore reset as well, and
            // read-only ones are skipped.
            foreach (PropertyInfo info in GetType().GetProperties())
            {
                if (info.Name.EndsWith("CommandState") && info.CanWrite)
                {
                    info.SetValue(this, CommandState.CannotExecute, null);
                }
            }
        }

        public void ApplyCommandStatesToCommandSource()
        {
            // Pushes through the adapter. This does nothing until a view that is a command source
            // has been set.
            CommandSourceAdapter.ApplyCommandStatesToCommandSource();
        }

        public void NotifyViewLoading()
        {
            Raise(ViewLoading);
        }

        public void NotifyViewLoaded()
        {
            Raise(ViewLoaded);
        }

        public void NotifyViewLoadingError()
        {
            Raise(ViewLoadingError);
        }

        public void NotifyViewFilling()
        {
            Raise(ViewFilling);
        }

        public void NotifyViewFilled()
        {
            Raise(ViewFilled);
        }

        public void NotifyViewFillingError()
        {
            Raise(ViewFillingError);
        }

        public void NotifyViewClosing()
        {
            Raise(ViewClosing);
        }

        public void NotifyViewClosed()
        {
            Raise(ViewClosed);
        }

        private void Raise(EventHandler handler)
        {
            // Handlers run on the calling thread with this presenter as sender. An exception in
            // one handler stops the handlers after it.
            if (handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }

        #endregion
    }
}
