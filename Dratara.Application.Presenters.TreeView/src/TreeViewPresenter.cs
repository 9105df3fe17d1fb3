/*
 * Abstract tree presenter that owns a fixed array of node presenters and drives the tree view
 * through a state machine of four states: unloaded, loaded, filling and idle. It implements its
 * own FSM, actions and command-state interfaces, so each state is created with this instance
 * passed three times. The Refresh command, activation and view events are forwarded to
 * CurrentState, which decides what runs. States call back into the Actions members, which mostly
 * delegate to the view. Node presenters are wired in on construction, bound to node views in
 * SetView, started with the machine and detached in Dispose.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Commands;
using Dratara.Application.Commands.CommandManager;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Infrastructure.Logging;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Application.Presenters.TreeView.Core
{
    public abstract class TreeViewPresenter<T>
        : ViewPresenter<T>, ITreeViewPresenter, ITreeViewPresenterFSM, ITreeViewPresenterActions, ITreeViewPresenterCommandStates, ITreeViewEvents
        where T: IBaseView
    {
        /// <summary>
        /// Can be null: BuildNodesImageList, SetView, StartStateMachine and Dispose check before
        /// iterating. Order matters, because the first presenter whose ViewType fits a node view is
        /// the one chosen.
        /// </summary>
        private IBaseTreeNodeViewPresenter[] _nodePresenters;
        private TreeNodeImage[] _nodesImageList;
        /// <summary>
        /// Set by SetSelectedNodeViewPresenter; SelectedNodeOnSelect relies on it having been set
        /// first.
        /// </summary>
        private IBaseTreeNodeViewPresenter _selectedNodePresenter;

        #region Construction

        protected TreeViewPresenter(IServiceProvider services, IBaseTreeNodeViewPresenter[] nodePresenters, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // Stored before the helpers below, which all read the field. SetStartingState comes
            // last because StateUnloaded stays null until CreateStates runs.
            _nodePresenters = nodePresenters;
            BuildNodesImageList();
            SetParentCommandTargetToNodeViewControllers();
            BindCommands();
            CreateStates();
            SetStartingState(StateUnloaded);
        }

        /// <summary>
        /// Concatenates each node presenter's images in array order without removing duplicates;
        /// for example, two presenters returning two images each give a four-entry array, and a
        /// null presenter array gives an empty one.
        /// </summary>
        private void BuildNodesImageList()
        {
            var imageList = new List<TreeNodeImage>();
            if (_nodePresenters != null)
            {
                foreach (var nodePresenter in _nodePresenters)
                {
                    imageList.AddRange(nodePresenter.GetUsedNodeImages());
                }
            }
            _nodesImageList = imageList.ToArray();
        }

        private void SetParentCommandTargetToNodeViewControllers()
        {
            if (_nodePresenters != null)
            {
                foreach (var nodePresenter in _nodePresenters)
                {
                    // Makes this presenter the parent command target of each node presenter;
                    // Dispose clears it again.
                    nodePresenter.ParentCommandTarget = this;
                }
            }
        }

        private void CreateStates()
        {
            StateUnloaded = CreateTreeViewUnloadedState();
            StateLoaded = CreateTreeViewLoadedState();
            StateFillingView = CreateTreeViewFillingViewState();
            StateIdle = CreateTreeViewIdleState();
        }

        /// <summary>
        /// Each factory is virtual so a subclass can substitute its own state; the instance is
        /// passed as machine, actions and command states.
        /// </summary>
        protected virtual ITreeViewState CreateTreeViewUnloadedState()
        {
            return new TreeViewUnloadedState(this, this, this);
        }

        protected virtual ITreeViewState CreateTreeViewLoadedState()
        {
            return new TreeViewLoadedState(this, this, this);
        }

        protected virtual ITreeViewState CreateTreeViewFillingViewState()
        {
            return new TreeViewFillingViewState(this, this, this);
        }

        protected virtual ITreeViewState CreateTreeViewIdleState()
        {
            return new TreeViewIdleState(this, this, this);
        }

        private void BindCommands()
        {
            // Binds the application's Refresh command twice: to this target's execute and
            // state-query handlers, and to the command source adapter.
            ICommand command = Services.GetService<ICommandManager>().GetCommand(AppCommandID.Refresh);

            CommandTargetBindings.AddBinding(command,
                new EventHandler<CommandExecuteEventArgs>(RefreshCommandExecuteHandler),
                new EventHandler<CommandStateEventArgs>(RefreshCommandStateQueryHandler));

            CommandSourceAdapter.AddBinding(command);
        }

        private void RefreshCommandExecuteHandler(object sender, CommandExecuteEventArgs e)
        {
            CurrentState.OnRefreshCommand();
            e.Handled = true;
        }

        private void RefreshCommandStateQueryHandler(object sender, CommandStateEventArgs e)
        {
            // Reports whatever RefreshCommandState the current state last set, such as CanExecute
            // once filling ends.
            e.CommandState = RefreshCommandState;
            e.Handled = true;
        }

        #endregion

        #region Internal Operations

        public IBaseTreeNodeViewPresenter GetTreeNodeViewPresenter<TNodeViewPresenter>()
        {
            // Returns the first node presenter whose runtime type is TNodeViewPresenter or derives
            // from or implements it, or null when none matches.
            return _nodePresenters.FirstOrDefault(nodeController => typeof(TNodeViewPresenter).IsAssignableFrom(nodeController.GetType()));
        }

        public override void LocalizeView()
        {
            base.LocalizeView();

            View.ChildNodesLoadingText = TreeListViewLocalization.ChildsNodesLoadingText;
            View.ButtonRefreshText = TreeListViewLocalization.ButtonRefreshText;
            View.ButtonCollapseAllText = TreeListViewLocalization.ButtonCollapseAllText;
        }

        #endregion

        #region ITreeViewPresenter Members

        public ITreeView View
        {
            get
            {
                // Direct cast, so a base view that is not an ITreeView makes this getter throw
                // InvalidCastException.
                return (ITreeView)base.View;
            }
            set
            {
                base.View = value;
            }
        }

        public void RefreshVisibleNode(Type viewType, Object nodeIdentity)
        {
            throw new NotImplementedException();
        }

        public void RemoveVisibleNode(Type viewType, Object nodeIdentity)
        {
            throw new NotImplementedException();
        }

        public void SetDeletedByAnotherUserVisibleNode(Type viewType, Object nodeIdentity)
        {
            throw new NotImplementedException();
        }

        public void AddChildToExpandedVisibleNode(TreeNodeData nodeData)
        {
            throw new NotImplementedException();
        }

        public void OnRefreshCommand()
        {
            CurrentState.OnRefreshCommand();
        }

        #endregion

        #region ITreeViewPresenterActions Members

        public void OnSelectedNodeChanged()
        {
            CurrentState.OnSelectedNodeChanged();
        }

        public void OnMouseRightClick()
        {
            CurrentState.OnMouseRightClick();
        }

        public void OnCollapseAllCommand()
        {
            CurrentState.OnCollapseAllCommand();
        }

        public void SetSelectedNodeViewPresenter()
        {
            // Reads the tree's selected node and takes the first presenter whose ViewType accepts
            // its runtime type, rebinding that presenter's View to this node. If no presenter
            // matches, or the array is null, NotImplementedException is thrown.
            if (_nodePresenters != null)
            {
                foreach (var nodePresenter in _nodePresenters)
                {
                    var nodeView = View.SelectedNode;
                    if (nodePresenter.ViewType.IsAssignableFrom(nodeView.GetType()))
                    {
                        _selectedNodePresenter = nodePresenter;
                        _selectedNodePresenter.View = nodeView;
                        return;
                    }
                }
            }
            throw new NotImplementedException();
        }

        public void SelectedNodeOnSelect()
        {
            // Depends on SetSelectedNodeViewPresenter having run, as the filling state calls it
            // just before this.
            _selectedNodePresenter.OnSelect();
        }

        public void ShowContextMenu()
        {
            View.ShowContextMenu();
        }

        public void AddLoadingSubnodesToRootNodes()
        {
            View.AddLoadingSubnodesToRootNodes();
        }

        public void ClerLoadingNodes()
        {
            View.ClerLoadingNodes();
        }

        public void HideInfo()
        {
            View.HideInfo();
        }

        public void LogViewFillingError()
        {
            Logger.Error(ExceptionHelper.GetErrorTextForLog(StandardErrorMessages.FillingErrorText, LastException));
        }

        public void LogViewLoadingError()
        {
            Logger.Error(ExceptionHelper.GetErrorTextForLog(StandardErrorMessages.LoadingErrorText, LastException));
        }

        public void CollapseAllNodes()
        {
            View.CollapseAllNodes();
        }

        public void SetTreeListVisible()
        {
            View.SetTreeListVisible(true);
        }

        #endregion

        #region ITreeViewPresenterFSM Members

        public ITreeViewState StateUnloaded { get; private set; }

        public ITreeViewState StateLoaded { get; private set; }

        public ITreeViewState StateFillingView { get; private set; }

        public ITreeViewState StateIdle { get; private set; }

        public new ITreeViewState CurrentState
        {
            get
            {
                return (ITreeViewState)base.CurrentState;
            }
            set
            {
                base.CurrentState = value;
            }
        }

        #endregion

        #region Presenter Members

        public void Dispose()
        {
            // The selected presenter is one of the array's node presenters; it is detached from
            // its view and disposed, while the others are only unhooked from this target and from
            // their observers.
            if (_selectedNodePresenter != null)
            {
                _selectedNodePresenter.View = null;
                _selectedNodePresenter.Dispose();
                _selectedNodePresenter = null;
            }

            if (this._nodePresenters != null)
            {
                foreach (var nodePresenter in this._nodePresenters)
                {
                    nodePresenter.ParentCommandTarget = null;
                    nodePresenter.RemoveMyObservers();
                }
            }
            this._nodePresenters = null;

            base.Dispose();
        }

        #endregion

        #region Local Event Handlers

        protected override void SetView(IBaseView view)
        {
            base.SetView(view);

            // Runs after base.SetView so that View casts the new view; the image list is set
            // before node views are bound.
            View.SetNodesImageList(_nodesImageList);
            if (_nodePresenters != null)
            {
                foreach (var nodePresenter in _nodePresenters)
                {
                    // Each presenter gets the node view that the tree view returns for its
                    // ViewType.
                    nodePresenter.View = View.GetNodeView(nodePresenter.ViewType);
                }
            }
        }

        public override void StartStateMachine()
        {
            // Starts this machine first, then each node presenter's machine; every node presenter
            // must also implement IBaseTreeNodeViewPresenterFSM or the cast throws.
            base.StartStateMachine();

            if (_nodePresenters != null)
            {
                foreach (var nodePresenter in _nodePresenters)
                {
                    ((IBaseTreeNodeViewPresenterFSM)nodePresenter).StartStateMachine();
                }
            }
        }

        #endregion

        #region IBaseViewPresenter Members
        public override void OnActivated()
        {
            // Activation is treated as a refresh and passed to the current state before the base
            // activation logic runs.
            CurrentState.OnRefreshCommand();
            base.OnActivated();
        }
        #endregion
    }
}
