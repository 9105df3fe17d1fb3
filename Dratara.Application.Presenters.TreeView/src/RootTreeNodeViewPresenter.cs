/*
 * Adapts the tree node presenter for a root node that can receive new children. It creates four
 * states (idle, adding child, updating node view, filling child nodes), starts in idle, and binds
 * the Open Document and Add commands: executing either is forwarded to the current state, and
 * querying either returns the stored command state. The presenter passes itself to each state
 * three times, as state machine, action provider and command-state holder, so states change
 * CurrentState and call actions on this same object. An Add notification from an observable stores
 * the new key, then adds and selects the node.
 */
using System;
using Dratara.Application.Commands;
using Dratara.Application.Commands.CommandManager;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.ObservableManagerService;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Infrastructure.Logging;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;



namespace Dratara.Application.Presenters.TreeView.Core
{
    public abstract class RootTreeNodeViewPresenter<T> : BaseTreeNodeViewPresenter<T>, IRootTreeNodeViewPresenter, IRootTreeNodeViewPresenterFSM, IRootTreeNodeViewPresenterActions, IRootTreeNodeViewPresenterCommandStates
        where T : IRootTreeNodeView
    {
        #region Constructors region

        /// <summary>
        /// Order matters: base construction creates the command adapter, AddCommandState starts
        /// Disabled, commands are bound to that adapter, states are created, and only then is idle
        /// registered as the starting state. The state factories are virtual and run from this
        /// constructor, so an override runs before the deriving class's own constructor body.
        /// </summary>
        protected RootTreeNodeViewPresenter(IServiceProvider services, String viewRunParameters)
            : base(services, viewRunParameters)
        {
            InitCommandStates();
            BindCommands();
            CreateStates();
            SetStartingState(StateIdle);
        }

        #endregion

        #region Static data Members/Properties region

        #endregion

        #region Services and Data members

        #endregion Services and Data members

        #region Properties region

        #endregion

        #region Calculated public propeties region

        #endregion

        #region Calculated protected propeties region

        #endregion

        #region Presenter events handlers
        
        #endregion

        #region Public methods region

        #endregion Public methods region

        #region Protected methods region
    

        #endregion Protected methods region

        #region IRootTreeNodeViewPresenter Members
        
        private void InitCommandStates()
        {
            AddCommandState = CommandState.Disabled;
        }


        private void CreateStates()
        {
            StateIdle = CreateRootTreeNodeViewIdleState();
            StateAddingChildNode = CreateRootTreeNodeViewAddingChildNodeState();
            StateUpdatingNodeView = CreateRootTreeNodeViewUpdatingNodeViewState();
            StateFillingChildNodes = CreateRootTreeNodeViewFillingChildNodesState();
        }

        /// <summary>
        /// Each factory can be overridden to supply a different state class, and each state
        /// receives this presenter in all three roles.
        /// </summary>
        protected virtual IRootTreeNodeViewState CreateRootTreeNodeViewIdleState()
        {
            return new RootTreeNodeViewIdleState(this, this, this);
        }
        protected virtual IRootTreeNodeViewState CreateRootTreeNodeViewAddingChildNodeState()
        {
            return new RootTreeNodeViewAddingChildNodeState(this, this, this);
        }
        protected virtual IRootTreeNodeViewState CreateRootTreeNodeViewUpdatingNodeViewState()
        {
            return new RootTreeNodeViewUpdatingNodeViewState(this, this, this);
        }
        protected virtual IRootTreeNodeViewState CreateRootTreeNodeViewFillingChildNodesState()
        {
            return new RootTreeNodeViewFillingChildNodesState(this, this, this);
        }



        /// <summary>
        /// Both commands get an execute handler and a state-query handler in CommandTargetBindings
        /// and are added to the adapter. The Add command comes from GetAddCommand, so a derived
        /// presenter can bind a different command there.
        /// </summary>
        private void BindCommands()
        {
            ICommandManager commandManager = Services.GetService<ICommandManager>();

            ICommand openCommand = commandManager.GetCommand((short)ApplicationCommands.OpenDocument);
            ICommand addCommand = GetAddCommand();
            CommandTargetBindings.AddBinding(
                openCommand,
                OpenCommandExecuteHandler,
                OpenCommandStateQueryHandler);

            CommandTargetBindings.AddBinding(
                addCommand,
                AddCommandExecuteHandler,
                AddCommandStateQueryHandler);

            CommandSourceAdapter.AddBinding(openCommand);
            CommandSourceAdapter.AddBinding(addCommand);
        }

        protected virtual ICommand GetAddCommand()
        {
            return Services.GetService<ICommandManager>().GetCommand((short)BTreeViewCommands.Add);
        }

        /// <summary>
        /// Execute handlers forward to the current state and mark the event handled. With no
        /// started machine, CurrentState is null and the call fails.
        /// </summary>
        private void OpenCommandExecuteHandler(object sender, CommandExecuteEventArgs e)
        {
            ((IBaseTreeNodeViewEvents) CurrentState).OnOpenDocumentCommand();
            e.Handled = true;
        }

        /// <summary>
        /// Query handlers report the stored command state, as last set by a state or by
        /// SetAllCommandsState, and mark the event handled.
        /// </summary>
        private void OpenCommandStateQueryHandler(object sender, CommandStateEventArgs e)
        {
            e.CommandState = OpenDocumentCommandState;
            e.Handled = true;
        }

        private void AddCommandExecuteHandler(object sender, CommandExecuteEventArgs e)
        {
            ((IRootTreeNodeViewEvents) CurrentState).OnAddCommand();
            e.Handled = true;
        }

        private void AddCommandStateQueryHandler(object sender, CommandStateEventArgs e)
        {
            e.CommandState = AddCommandState;
            e.Handled = true;
        }


        public event EventHandler NewChildNodeAdded;

        /// <summary>
        /// Hides the base View to return the root view type; the setter goes through the base, so
        /// this presenter is still registered as the event handler.
        /// </summary>
        public new IRootTreeNodeView View
        {
            get { return (IRootTreeNodeView)_view; }
            set { base.View = value; }
        }

        public void OnAddCommand()
        {
            CurrentState.OnAddCommand();
        }

        /// <summary>
        /// Each observer in Observers receives LastAddedRowId with the Add event type.
        /// </summary>
        public void NotifyEventNewChildNodeAdded()
        {
            foreach (IObserver observer in Observers)
            {
                observer.Update(LastAddedRowId, ObservableEventType.Add);
            }
        }

        public virtual void ShowAddingError()
        {
            String errorRaport = ExceptionHelper.GetErrorText(StandardErrorMessages.AddingErrorText, LastException);
            View.ParentTreeView.ShowError(errorRaport);
        }

        public virtual void LogAddingError()
        {
            String message = ExceptionHelper.GetErrorTextForLog(StandardErrorMessages.AddingErrorText, LastException);
            Logger.Error(message);
        }

        /// <summary>
        /// These act on the parent tree's focused node, which need not be this presenter's node.
        /// </summary>
        public virtual void Expand()
        {
               View.ParentTreeView.ExpandFocusedNode();
        }
        public virtual void Collapse()
        {
            View.ParentTreeView.CollapseFocusedNode();
        }

        public bool IsFocusedNodeExpanded()
        {
             return View.ParentTreeView.IsFocusedNodeExpanded();
        }

        public void SetNodeHasChildren()
        {
            View.ParentTreeView.SetFocusedNodeHasChildren(true);
        }


        public int LastAddedObjectId
        {
            get { return LastAddedRowId; }
        }


        /// <summary>
        /// Add needs system-administrator scope, delete is allowed only when the operator's Scope
        /// equals 0, and edit follows the IsEditable field.
        /// </summary>
        public override bool IsSelectedAddAbleNode()
        {
            return CurrentOperator.HasSystemAdministratorScope;
        }

        public override bool IsSelectedEditableNode()
        {
            return IsEditable;
        }

        public override bool IsSelectedDeletableNode()
        {
            return CurrentOperator != null && CurrentOperator.Scope == 0;
        }

        #endregion

        #region IRootTreeNodeViewPresenterCommandStates Members

        public virtual CommandState AddCommandState { get; set; }
        #endregion

        #region IRootTreeNodeViewFSM Members

        public IRootTreeNodeViewState StateIdle { get; private set; }
        public IRootTreeNodeViewState StateAddingChildNode { get; private set; }
        public IRootTreeNodeViewState StateUpdatingNodeView { get; private set; }
        public IRootTreeNodeViewState StateFillingChildNodes { get; private set; }
 
        /// <summary>
        /// Casts the base state to the root state interface. Assigning goes through the base
        /// setter, so it needs a started machine and runs the exit and entry hooks.
        /// </summary>
        public new IRootTreeNodeViewState CurrentState
        {
            get { return (IRootTreeNodeViewState) base.CurrentState; }
            set { base.CurrentState = value; }
        }

        #endregion

        #region IObserver Members

        /// <summary>
        /// Only Add notifications are handled; every other event type is ignored instead of
        /// throwing as the base does.
        /// </summary>
        public override void Update(int key, ObservableEventType observableEventType)
        {
            if (observableEventType == ObservableEventType.Add)
            {
                AddNewNodeToRootTree(key);
            }
        }

        /// <summary>
        /// The key is stored before the view is updated, so LastAddedObjectId already returns it
        /// while the node is added and selected.
        /// </summary>
        private void AddNewNodeToRootTree(int key)
        {
            LastAddedRowId = key;
            AddChildNodeAndSelectIt();
        }

        public abstract AddViewDialogResult ShowModalAddingView();


        #endregion

        #region  protected RootTreeNodeViewPresenter fields

        protected virtual int LastAddedRowId { get; set; }

        #endregion
    }
}
