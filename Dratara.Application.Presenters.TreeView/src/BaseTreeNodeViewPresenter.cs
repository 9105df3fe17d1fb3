/*
 * Holds the shared presenter logic for one tree node view. A small state machine passes view
 * events (select, expand, collapse, clicks, open-document) to the current state object, and the
 * states call back into this presenter's action methods to fill, update, add or remove nodes
 * through the view. Node and child data sit in NodeData and ChildNodesData, are filled by the
 * datasource methods of derived presenters, and are pushed to the view on demand. Command
 * enablement is kept in properties whose names end in CommandState and reaches the view through a
 * CommandSourceAdapter. SetStartingState and StartStateMachine must run before any event is
 * forwarded, because CurrentState is null until then.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Dratara.Application.Commands;
using Dratara.Application.Commands.CommandManager;
using Dratara.Application.Commands.System;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Services.AuthorizationService;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Services.Images;
using Dratara.Application.Services.ObservableManagerService;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Domain.Security.Entities;
using Dratara.Infrastructure.Logging;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Application.Presenters.TreeView.Core
{


    public abstract class
        BaseTreeNodeViewPresenter<T> : ViewPresenterCommandTarget<T>, IBaseTreeNodeViewPresenter
        where T : IBaseTreeNodeView
    {
        #region Constructor region

        /// <summary>
        /// ViewType records the generic argument T, not the runtime type of the view assigned
        /// later. OpenDocumentCommandState starts Disabled.
        /// </summary>
        protected BaseTreeNodeViewPresenter(IServiceProvider services, string viewUID) : base(services, viewUID)
        {
            CommandSourceAdapter = new CommandSourceAdapter(this);
            ViewType = typeof(T);
            InitCommandStates();
        }

        #endregion

        #region Calculated protected propeties region

        #endregion

        #region Properties region
        
        /// <summary>
        /// _currentState stays null until the machine starts, and IsStateMachineStarted uses that
        /// null to tell a started machine from one that is not.
        /// </summary>
        private IBaseTreeNodeViewState _startingState;
        private IBaseTreeNodeViewState _currentState;
        #endregion

        #region Services and Data members
        protected IBaseTreeNodeView _view;
        protected  TreeNodeData NodeData;
        protected TreeNodeData[] ChildNodesData;
        protected readonly CommandSourceAdapter CommandSourceAdapter;

        /// <summary>
        /// The Log and Show error methods read this at the moment they are called, so it must hold
        /// the failure before they run.
        /// </summary>
        protected Exception LastException;

        #endregion Services and Data members

        #region Abstract methods region
        public abstract TreeNodeImage[] GetUsedNodeImages();
        public abstract void ShowDocumentView();

        /// <summary>
        /// Does nothing in this class; derived presenters may override it.
        /// </summary>
        public virtual void ReadCurrentOperatorNodeAccessLevel()
        {
        }

        #endregion Abstract methods region

        #region Public methods region
        public abstract GetDataFromDatasourceResult GetChildNodesDataFromDatasource();
        public abstract GetDataFromDatasourceResult GetNodeDataFromDatasource();

        /// <summary>
        /// Enters the registered starting state without calling its StateEntry, so entry logic does
        /// not run for the first state. A second call throws. If no starting state was registered,
        /// the machine stays unstarted, because StartStateMachineWithoutEntryEvent finds null equal
        /// to null and does nothing.
        /// </summary>
        public virtual void StartStateMachine()
        {
            if (IsStateMachineStarted())
            {
                throw new InvalidOperationException("State Machine already started.");
            }
            StartStateMachineWithoutEntryEvent(_startingState);
        }
        private bool IsStateMachineStarted()
        {
            return _currentState != null;
        }



        private void AssertStateMachineStarted()
        {
            if (!IsStateMachineStarted())
            {
                throw new InvalidOperationException("State Machine not started. Invoke StartStateMachine().");
            }
        }


        /// <summary>
        /// Assigning requires a started machine; reading does not, and returns null before
        /// StartStateMachine.
        /// </summary>
        public IBaseTreeNodeViewState CurrentState
        {
            get { return _currentState; }
            set
            {
                AssertStateMachineStarted();
                SetCurrentState(value);
            }
        }

        /// <summary>
        /// The old state's StateExit runs while it is still current, then the field changes, then
        /// the new state's StateEntry runs. Assigning the same state again does nothing, so no
        /// exit/entry pair fires. Null ends the machine: it is traced as END, the old state exits,
        /// no entry runs, and IsStateMachineStarted then reports false.
        /// </summary>
        private void SetCurrentState(IBaseTreeNodeViewState newState)
        {
            if (_currentState != newState)
            {
                Logger.Trace("State: " + (newState == null ? "END" : newState.GetType().Name));
                if (_currentState != null)
                {
                    _currentState.StateExit();
                }
                _currentState = newState;
                if (_currentState != null)
                {
                    _currentState.StateEntry();
                }

            }
        }

        protected ISystemImageService GetSystemImageService()
        {
            return Services.GetService<ISystemImageService>();
        }
        #endregion Public methods region


        #region Protected methods region

        /// <summary>
        /// Unlike SetCurrentState, this sets the field without calling StateExit on the old state
        /// or StateEntry on the new one, and it does not check whether the machine is already
        /// started.
        /// </summary>
        protected void StartStateMachineWithoutEntryEvent(IBaseTreeNodeViewState state)
        {
            if (_currentState != state)
            {
                Logger.Trace("State [START]: " + state.GetType().Name);
                _currentState = state;
            }

        }

        protected void SetStartingState(IBaseTreeNodeViewState startingState)
        {
            _startingState = startingState;
        }

        /// <summary>
        /// Starts lazily without the exception that StartStateMachine throws on a second start.
        /// </summary>
        protected void StartStateMachineIfNotStartedYet()
        {
            if (!IsStateMachineStarted())
            {
                StartStateMachine();
            }
        }
        #endregion Protected methods region

        #region Public services

        protected IList<IObserver> Observers
        {
            get { return new List<IObserver>(); }
        }

        /// <summary>
        /// Asks the server proxy for the authorization service on every read and falls back to
        /// Operator.Empty when that service is missing or reports no operator.
        /// </summary>
        protected Operator CurrentOperator
        {
            get
            {
                IAuthorizationService authorizationServiceProxy = Services.GetService<IServerProxy>().GetService<IAuthorizationService>();
                if (authorizationServiceProxy != null)
                {
                    return authorizationServiceProxy.CurrentOperator ?? Operator.Empty;
                }

                return Operator.Empty;
            }
        }

        protected Guid CurrentSessionToken
        {
            get
            {
                IAuthorizationService authorizationServiceProxy = Services.GetService<IServerProxy>().GetService<IAuthorizationService>();
                return authorizationServiceProxy != null ? authorizationServiceProxy.CurrentSessionToken : Guid.Empty;
            }
        }
        #endregion


        public bool HasCurrentOperatorSystemAdministratorScope()
        {
            return CurrentOperator != null && CurrentOperator.HasSystemAdministratorScope;
        }

        public event EventHandler ChildNodesFilled;
        public event EventHandler ChildNodesFilling;
        public event EventHandler ChildNodesFillingError;
        public event EventHandler ViewUpdatingError;



        public IBaseTreeNodeView View
        {
            get { return _view; }
            set
            {
                SetView(value);
                _view = value;
            }
        }

        /// <summary>
        /// Registers this presenter as the view's event handler and makes the view the adapter's
        /// command source; a null view fails on the EventsHandler assignment.
        /// </summary>
        protected virtual void SetView(IBaseTreeNodeView view)
        {
            _view = view;
            _view.EventsHandler = this;
            CommandSourceAdapter.SetCommandSource(view);
        }

        public Type ViewType { get; private set; }

        public void RemoveMyObservers()
        {
            
        }

        /// <summary>
        /// Named after the runtime type's full name, so log entries name the concrete presenter
        /// class rather than this base class.
        /// </summary>
        public virtual NLog.Logger Logger
        {
            get { return NLog.LogManager.GetLogger(GetType().FullName); }
        }

        #region IBaseTreeNodeViewEvents Members

        /// <summary>
        /// Each event method forwards to CurrentState and fails with a null reference if the state
        /// machine has not been started.
        /// </summary>
        public void OnSelect()
        {
            CurrentState.OnSelect();
        }


        public virtual void OnCollapse()
        {
            CurrentState.OnCollapse();
        }

        public virtual void OnExpand()
        {
            CurrentState.OnExpand();
        }

        public void OnMouseRightClick()
        {
            CurrentState.OnMouseRightClick();
        }

        public void OnMouseDoubleClick()
        {
            CurrentState.OnMouseDoubleClick();
        }

        #endregion

        #region IBaseTreeNodeViewPresenterEvents Members


        public void OnOpenDocumentCommand()
        {
            CurrentState.OnOpenDocumentCommand();
        }



        #endregion

        #region IBaseTreeNodeViewState Members


        public void ShowContextMenu()
        {
            View.ShowContextMenu();
        }
        public virtual void AddChildNodeAndSelectIt()
        {
            View.AddChildNodeAndSelectIt(NodeData);
        }
        /// <summary>
        /// When SortChildsByCaption is true, children are ordered by the caption from its first ']'
        /// onward, so a bracketed prefix does not decide the order: "[3] Beta" sorts by "] Beta",
        /// ahead of "[1] Gamma" with "] Gamma". A caption without ']' makes IndexOf return -1 and
        /// Substring throw, and a null caption throws too. ToArray runs the sort inside the try, so
        /// either failure falls back to adding the children unsorted.
        /// </summary>
        public virtual void AddChildNodesToView()
        {
            if (SortChildsByCaption)
            {
                try
                {
                    TreeNodeData[] orderedChildNodesData = ChildNodesData.OrderBy(node =>
                                                                                  node.Caption.Substring(
                                                                                      node.Caption.IndexOf("]",
                                                                                          StringComparison
                                                                                              .Ordinal))).ToArray();
                    View.AddChildNodes(orderedChildNodesData);
                }
                catch
                {
                    View.AddChildNodes(ChildNodesData);
                }
            }
            else
            {
                View.AddChildNodes(ChildNodesData);
            }
        }

        /// <summary>
        /// Drops every child whose Id, turned into text and parsed as int, equals lastAddedNodeId,
        /// and stores the result back in ChildNodesData, so later calls also lack that node: ids 4,
        /// 7, 9 with 7 leave 4 and 9. The parse is outside the try, so an Id that is not integer
        /// text throws here. Sorting then works as in AddChildNodesToView.
        /// </summary>
        public virtual void AddChildNodesToViewWithoutLastAdded(int lastAddedNodeId)
        {
            ChildNodesData = ChildNodesData.Where(node => int.Parse(node.Id.ToString()) != lastAddedNodeId).ToArray();
            if (SortChildsByCaption)
            {
                try
                {
                    TreeNodeData[] orderedChildNodesData = ChildNodesData.OrderBy(node =>
                        node.Caption.Substring(node.Caption.IndexOf("]", StringComparison.Ordinal))).ToArray();
                    View.AddChildNodes(orderedChildNodesData);
                }
                catch
                {
                    View.AddChildNodes(ChildNodesData);
                }
                  
            }
            else
            {
                View.AddChildNodes(ChildNodesData);
            }
        }


        public void AddChildNodesAndSelectLastAdded()
        {
            View.AddChildNodesAndSelectLastAdded(ChildNodesData, NodeData);
        }

        public virtual void AddLoadingSubnodeToChildNodesIfHasChildnodes()
        {
            View.AddLoadingSubnodesToChildNodes();
        }

        public void AddLoadingSubodeIfHasChilnodes()
        {
            View.AddLoadingSubnode();
        }

        /// <summary>
        /// Goes through the current state instead of updating the view directly, so the state
        /// decides how a refresh is handled.
        /// </summary>
        public void RefreshNodeData()
        {
            CurrentState.UpdateViewFromDatasource();
        }

        public void UpdateNodeView()
        {
            View.UpdateNodeData(NodeData);
        }

        public virtual void RemoveNodeView()
        {
            View.RemoveNode();
        }

        public void RemoveAllChildNodes()
        {
            View.RemoveAllChildNodes();
        }

        /// <summary>
        /// Reflects over the runtime type's public properties, so every property whose name ends in
        /// CommandState is set, including those declared by derived presenters such as
        /// AddCommandState. Values are only stored here; ApplyCommandStatesToCommandSource pushes
        /// them to the view.
        /// </summary>
        private void SetAllCommandsState(CommandState commandState)
        {
            foreach (PropertyInfo info in GetType().GetProperties())
            {
                if (info.Name.EndsWith("CommandState"))
                {
                    info.SetValue(this,commandState, null);
                }
            }
        }

        public void SetAllCommandsStateCanExecute()
        {
            SetAllCommandsState(CommandState.Enabled);
        }

        public void SetAllCommandsStateCannotExecute()
        {
            SetAllCommandsState(CommandState.Disabled);
        }

        public void ApplyCommandStatesToCommandSource()
        {
            CommandSourceAdapter.ApplyCommandStatesToCommandSource();
        }

        public void ShowNodeViewDeletedByAnotherUser()
        {
            View.ShowInfoDataDeletedByAnotherUser();
        }

        /// <summary>
        /// These events are raised with EventArgs.Empty, and only when at least one handler is
        /// attached.
        /// </summary>
        public void NotifyViewUpdatingError()
        {
            if (ViewUpdatingError!=null)
            {
                ViewUpdatingError(this, EventArgs.Empty);
            }
        }


        /// <summary>
        /// The Log methods write the log form of the message for LastException, while the Show
        /// methods display the plain form in the parent tree view.
        /// </summary>
        public virtual void LogChildNodesFillingError()
        {
            string message = ExceptionHelper.GetErrorTextForLog(StandardErrorMessages.ChildNodesFillingErrorText,
                                                               LastException);
            Logger.Error(message);
        }

        public virtual void LogNodeViewUpdatingError()
        {
            string message = ExceptionHelper.GetErrorTextForLog(StandardErrorMessages.NodeViewUpdatingError,LastException);
            
            Logger.Error(message);
        }


        #endregion

        public void NotifyEventChildNodesFilled()
        {
            if (ChildNodesFilled!=null)
            {
                ChildNodesFilled(this,EventArgs.Empty);
            }
        }

        public void NotifyEventChildNodesFilling()
        {
            if (ChildNodesFilling != null)
            {
                ChildNodesFilling(this,EventArgs.Empty);
            }
        }

        public void NotifyChildNodesFillingError()
        {
            if (ChildNodesFillingError != null)
            {
                ChildNodesFillingError(this,EventArgs.Empty);
            }
        }


        /// <summary>
        /// By default add, edit and delete are allowed for every node; RootTreeNodeViewPresenter
        /// overrides all three.
        /// </summary>
        public virtual bool IsSelectedAddAbleNode()
        {
            return true;
        }

        public virtual bool IsSelectedEditableNode()
        {
            return true;
        }

        public virtual bool IsSelectedDeletableNode()
        {
            return true;
        }



        #region IBaseTreeNodeViewPresenterCommandStates Members

        public CommandState OpenDocumentCommandState { get; set; }
        
        #endregion

        #region IObserver Members


        /// <summary>
        /// Observer notifications are not supported at this level, so a presenter registered as an
        /// observer must override this.
        /// </summary>
        public virtual void Update(int key, ObservableEventType observableEventType)
        {
            throw new NotSupportedException();
        }

        #endregion

        /// <summary>
        /// False here, so children keep datasource order unless a derived presenter overrides it.
        /// </summary>
        protected virtual bool SortChildsByCaption
        {
            get { return false; }
        }

        public virtual void ShowChildNodesFillingError()
        {
            string message = ExceptionHelper.GetErrorText(StandardErrorMessages.ChildNodesFillingErrorText,
                                                          LastException);
            View.ParentTreeView.ShowError(message);
        }

        public virtual void ShowNodeViewUpdatingError()
        {
            string message = ExceptionHelper.GetErrorText(StandardErrorMessages.NodeViewUpdatingError, LastException);
            View.ParentTreeView.ShowError(message);
        }


        private void InitCommandStates()
        {
            OpenDocumentCommandState = CommandState.Disabled;
        }


        /// <summary>
        /// Read by RootTreeNodeViewPresenter.IsSelectedEditableNode; defaults to true.
        /// </summary>
        protected bool IsEditable = true;


    }
}
