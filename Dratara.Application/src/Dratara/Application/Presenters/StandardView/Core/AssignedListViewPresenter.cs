/*
 * Shows the records assigned to an owner chosen elsewhere and enables the Assign and RemoveAssign
 * commands from that state. ShowOwner sets the owner and, once a view exists, reloads through the
 * current state. The single IdleState loads data when the view has loaded and on every refresh,
 * fills or clears the grid, and then pushes command states to the command source. Assign opens a
 * dialog created by the subclass and reloads after success, while Remove unassigns the selected
 * rows and reloads.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Commands;
using Dratara.Application.Commands.CommandManager;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Views.StandardView.Core;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Application.Presenters.StandardView.Core
{
    /// <summary>
    /// The records assigned to the owner selected in a master list (a details tab): Assign opens
    /// the assign dialog, Remove unassigns the selected rows.
    /// </summary>
    public abstract class AssignedListViewPresenter<TEntity, TView> : ViewPresenter<TView>, IAssignedListViewPresenter, IAssignedListViewEvents
        where TView : IAssignedListView
    {
        protected AssignedListViewPresenter(IServiceProvider services, string viewUID, IAssignmentDataSource<TEntity> dataSource)
            : base(services, viewUID)
        {
            DataSource = dataSource;
            Items = new List<TEntity>();
            Bind(StandardCommands.Assign, () => AssignCommandState);
            Bind(StandardCommands.RemoveAssign, () => RemoveAssignCommandState);
            // IdleState is the only state, so it answers every event; any event it does not
            // override throws from ViewState.
            SetStartingState(new IdleState(this, this));
            StartStateMachine();
        }

        private void Bind(StandardCommands code, Func<CommandState> state)
        {
            var command = Services.GetService<ICommandManager>().GetCommand((int)code);
            // The execute handler leaves the command marked unhandled. The state handler evaluates
            // the lambda on each query, so the answer follows OwnerId and Items as they change.
            CommandTargetBindings.AddBinding(command, (s, e) => e.Handled = false, (s, e) => { e.CommandState = state(); e.Handled = true; });
            CommandSourceAdapter.AddBinding(command);
        }

        protected IAssignmentDataSource<TEntity> DataSource { get; private set; }

        protected List<TEntity> Items { get; private set; }

        /// <summary>
        /// Null means no owner is selected; both commands are then disabled, and loading reports
        /// NotExistsInDatasource.
        /// </summary>
        public int? OwnerId { get; private set; }

        public CommandState AssignCommandState => OwnerId == null ? CommandState.CannotExecute : CommandState.CanExecute;

        /// <summary>
        /// Items.Count comes from the last load. For example, an owner with 0 assigned records
        /// disables RemoveAssign while Assign stays enabled.
        /// </summary>
        public CommandState RemoveAssignCommandState => OwnerId == null || Items.Count == 0 ? CommandState.CannotExecute : CommandState.CanExecute;

        /// <summary>
        /// Replaces the base View with a typed one; both the getter and setter use the same base
        /// property.
        /// </summary>
        public new TView View
        {
            get { return (TView)base.View; }
            set { base.View = value; }
        }

        protected abstract IAssignViewPresenter CreateAssignViewPresenter();

        public void ShowOwner(int? ownerId)
        {
            OwnerId = ownerId;
            // Before a view is attached, only the id is stored; the load happens when the view
            // reports that it has loaded.
            if (View != null)
                CurrentState.UpdateViewFromDatasource();
        }

        public override GetDataFromDatasourceResult GetDataFromDatasource()
        {
            // Without an owner nothing is queried, and IdleState clears the grid instead of
            // filling it.
            if (OwnerId == null)
                return GetDataFromDatasourceResult.NotExistsInDatasource;
            Items = DataSource.GetAssigned(OwnerId.Value).ToList();
            return GetDataFromDatasourceResult.Ok;
        }

        public override void LocalizeView()
        {
            View.GridColumnNameCaption = "Name";
            View.GridColumnDescriptionCaption = "Description";
        }

        public virtual void OnAssignCommand()
        {
            if (OwnerId == null)
                return;
            var result = AddViewDialogResult.Canceled;
            // The callback writes result, so the check below sees Success only if the dialog
            // called back before ShowDialog returned. A result that is not an AddViewDialogResult
            // counts as canceled.
            CreateAssignViewPresenter().ShowDialog(r => result = r as AddViewDialogResult? ?? AddViewDialogResult.Canceled, OwnerId.Value);
            if (result == AddViewDialogResult.Success)
                OnRefreshCommand();
        }

        public virtual void OnRemoveAssignCommand()
        {
            if (OwnerId == null)
                return;
            // Each selected id is unassigned in turn. The reload that follows refreshes Items,
            // which also updates RemoveAssignCommandState.
            foreach (var id in View.GetSelectedRowsIds())
                DataSource.Unassign(OwnerId.Value, id);
            OnRefreshCommand();
        }

        public void OnRefreshCommand() => CurrentState.OnRefreshCommand();

        /// <summary>
        /// A selection change only recomputes command states; the data is not reloaded.
        /// </summary>
        public void OnSelectedRowChanged() => ApplyCommandStatesToCommandSource();

        public virtual void OnTestCommand()
        {
        }

        /// <summary>
        /// The single state of this presenter: loading, loading finished and closing are all
        /// accepted, and closing is never refused.
        /// </summary>
        private class IdleState : ViewState
        {
            private readonly IViewPresenterActions _actions;

            public IdleState(IViewPresenterFSM fsm, IViewPresenterActions actions) : base(fsm, actions)
            {
                // ViewState keeps only the state machine, so the actions are stored here to reach
                // the presenter.
                _actions = actions;
            }

            public override void OnLoading() { }

            public override void OnLoaded() => UpdateViewFromDatasource();

            public override bool OnClosing() => true;

            public override void OnClosed() { }

            public override void UpdateViewFromDatasource()
            {
                // Any result other than Ok, including NotExistsInDatasource when no owner is set,
                // clears the controls.
                if (_actions.GetDataFromDatasource() == GetDataFromDatasourceResult.Ok)
                    _actions.FillView();
                else
                    _actions.ClearControls();
                // Runs after either branch, so command enablement always matches the data just
                // loaded or cleared.
                _actions.ApplyCommandStatesToCommandSource();
            }
        }
    }
}
