/*
 * Connects a grid view to an entity data source through five states. Every command, row change and
 * refresh call is forwarded to CurrentState, and the state objects call back into this same
 * instance through its action, command-state and FSM interfaces. Items is the in-memory copy of
 * the rows: a successful load replaces it, and the add, edit and delete actions patch it while
 * changing the view in step. Add and edit dialog results reach the row actions through a shared
 * field, and each failure is kept in LastException for the error text shown later.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Dratara.Application.Commands;
using Dratara.Application.Commands.CommandManager;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.Data.Transaction;
using Dratara.Infrastructure.Logging;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Application.Presenters.StandardView.Core
{
    /// <summary>
    /// The list of a master-details view: fills from the data source, adds and edits through the
    /// add and edit dialogs, deletes after a question. Starts its own state machine.
    /// </summary>
    public abstract class ListViewPresenter<TEntity, TView>
        : ViewPresenter<TView>, IListViewPresenter, IListViewPresenterFSM, IListViewPresenterActions, IListViewPresenterCommandStates, IListViewEvents
        where TEntity : Entity
        where TView : IListView
    {
        /// <summary>
        /// Entity returned by the last add or edit dialog. AddRowAndSelectIt and UpdateSelectedRow
        /// read it, so they must run after ShowModalAddingView or ShowModalEditingView
        /// respectively.
        /// </summary>
        private TEntity _dialogEntity;

        /// <summary>
        /// Items and the command bindings exist before any state is created, and SetStartingState
        /// must come before StartStateMachine. The two Create methods are virtual and run inside
        /// this constructor, so an override executes before a derived constructor's body and cannot
        /// use fields that body sets.
        /// </summary>
        protected ListViewPresenter(IServiceProvider services, string viewUID, IEntityDataSource<TEntity> dataSource)
            : base(services, viewUID)
        {
            DataSource = dataSource;
            Items = new List<TEntity>();
            BindCommands();
            StateIdle = CreateListViewIdleState();
            StateFillingView = CreateListViewFillingViewState();
            // Every state receives this presenter three times, as its FSM, its actions and its
            // command states.
            StateAdding = new ListViewAddingState(this, this, this);
            StateEditing = new ListViewEditingState(this, this, this);
            StateDeleting = new ListViewDeletingState(this, this, this);
            SetStartingState(StateIdle);
            StartStateMachine();
        }

        protected IEntityDataSource<TEntity> DataSource { get; private set; }

        protected List<TEntity> Items { get; private set; }

        /// <summary>
        /// Question shown before a delete; only a yes from the view lets the delete go on.
        /// </summary>
        protected virtual string DeleteQueryText => "Delete the selected record?";

        protected abstract IAddViewPresenter CreateAddViewPresenter();

        protected abstract IEditViewPresenter CreateEditViewPresenter();

        /// <summary>
        /// Overrides replace the idle or filling behaviour; the default states receive this
        /// presenter in all three roles.
        /// </summary>
        protected virtual IListViewState CreateListViewIdleState() => new ListViewIdleState(this, this, this);

        protected virtual IListViewState CreateListViewFillingViewState() => new ListViewFillingViewState(this, this, this);

        #region Commands

        private void BindCommands()
        {
            // Each command is run by whichever state is current: Add moves Idle to Adding, but
            // throws in any state that keeps the ListViewState default.
            Bind(GetRefreshCommand(), () => CurrentState.OnRefreshCommand(), () => RefreshCommandState);
            Bind(GetAddCommand(), () => CurrentState.OnAddCommand(), () => AddCommandState);
            Bind(GetEditCommand(), () => CurrentState.OnEditCommand(), () => EditCommandState);
            Bind(GetDeleteCommand(), () => CurrentState.OnDeleteCommand(), () => DeleteCommandState);
        }

        /// <summary>
        /// The state handler calls the getter at query time, so a new value in AddCommandState and
        /// similar properties is seen the next time the command source asks.
        /// </summary>
        private void Bind(ICommand command, Action execute, Func<CommandState> state)
        {
            CommandTargetBindings.AddBinding(command,
                (s, e) => { execute(); e.Handled = true; },
                (s, e) => { e.CommandState = state(); e.Handled = true; });
            CommandSourceAdapter.AddBinding(command);
        }

        protected virtual ICommand GetRefreshCommand() => Services.GetService<ICommandManager>().GetCommand(AppCommandID.Refresh);

        protected virtual ICommand GetAddCommand() => Services.GetService<ICommandManager>().GetCommand(AppCommandID.Add);

        protected virtual ICommand GetEditCommand() => Services.GetService<ICommandManager>().GetCommand(AppCommandID.Edit);

        protected virtual ICommand GetDeleteCommand() => Services.GetService<ICommandManager>().GetCommand(AppCommandID.Delete);

        /// <summary>
        /// NotifySelectedRowChanged always sets Edit and Delete together; Add is enabled by a
        /// successful load.
        /// </summary>
        public CommandState AddCommandState { get; set; }

        public CommandState EditCommandState { get; set; }

        public CommandState DeleteCommandState { get; set; }

        #endregion

        #region IListViewPresenter

        public event EventHandler SelectedRowChanged;

        public new TView View
        {
            get { return (TView)base.View; }
            set { base.View = value; }
        }

        public TEntity SelectedEntity
        {
            get
            {
                // No view, or a row id that is not a boxed int, gives null. For example, a
                // selected id of 7 returns the first entry of Items with ID 7, or null if Items no
                // longer holds it.
                var id = View == null ? null : View.GetSelectedRowId() as int?;
                return id == null ? null : Items.FirstOrDefault(e => e.ID == id);
            }
        }

        object IListViewPresenter.SelectedEntity => SelectedEntity;

        public void UpdateViewFromDatasource()
        {
            CurrentState.UpdateViewFromDatasource();
        }

        public override void LocalizeView()
        {
            View.GridColumnNameCaption = "Name";
            View.GridColumnDescriptionCaption = "Description";
        }

        #endregion

        #region IListViewEvents

        /// <summary>
        /// Each view event goes to the current state, which decides whether it is accepted.
        /// </summary>
        public void OnSelectedRowChanged() => CurrentState.OnSelectedRowChanged();

        public void OnAddCommand() => CurrentState.OnAddCommand();

        public void OnEditCommand() => CurrentState.OnEditCommand();

        public void OnDeleteCommand() => CurrentState.OnDeleteCommand();

        public void OnRefreshCommand() => CurrentState.OnRefreshCommand();

        public virtual void OnReportCommand() => CurrentState.OnReportCommand();

        public virtual void OnTestCommand()
        {
        }

        #endregion

        #region IListViewPresenterActions

        public override GetDataFromDatasourceResult GetDataFromDatasource()
        {
            try
            {
                // ToList forces the whole read inside the try, so a failure during enumeration is
                // caught as well. On failure Items keeps the previous list, and the exception is
                // kept for ShowFillingError.
                Items = DataSource.GetAll().ToList();
                return GetDataFromDatasourceResult.Ok;
            }
            catch (Exception e)
            {
                LastException = e;
                return GetDataFromDatasourceResult.Error;
            }
        }

        public AddViewDialogResult ShowModalAddingView()
        {
            // Canceled stays the result when the dialog never reports or reports something that is
            // not an AddViewDialogResult. The result is read after ShowDialog returns, so only a
            // callback made before then counts.
            var result = AddViewDialogResult.Canceled;
            try
            {
                var presenter = CreateAddViewPresenter();
                presenter.ShowDialog(r => result = r as AddViewDialogResult? ?? AddViewDialogResult.Canceled);
                // Stored whatever the outcome; AddRowAndSelectIt later appends this entity to
                // Items and the grid.
                _dialogEntity = (TEntity)presenter.Entity;
            }
            catch (Exception e)
            {
                LastException = e;
                return AddViewDialogResult.Error;
            }
            return result;
        }

        public EditViewDialogResult ShowModalEditingView()
        {
            var result = EditViewDialogResult.Canceled;
            try
            {
                var presenter = CreateEditViewPresenter();
                // The dialog edits the row selected at this moment. Its result drives
                // ListViewEditingState.StateEntry, where only Success uses the stored entity.
                presenter.ShowDialog(r => result = r as EditViewDialogResult? ?? EditViewDialogResult.Canceled, SelectedEntity);
                _dialogEntity = (TEntity)presenter.Entity;
            }
            catch (Exception e)
            {
                LastException = e;
                return EditViewDialogResult.Error;
            }
            return result;
        }

        public AcceptQueryMessageDialogResult ShowModalAcceptDeletingMessage()
        {
            return View.ShowQueryMessage(DeleteQueryText) ? AcceptQueryMessageDialogResult.Accepted : AcceptQueryMessageDialogResult.Rejected;
        }

        public DeleteSelectedRowDataFromDatasourceResult DeleteSelectedRowDataFromDatasource()
        {
            try
            {
                // SelectedEntity can be null here when nothing is selected or the row is no longer
                // in Items.
                switch (DataSource.Delete(SelectedEntity))
                {
                    case DataSourceResult.Success:
                        return DeleteSelectedRowDataFromDatasourceResult.Success;
                    case DataSourceResult.DeletedByAnotherUser:
                        return DeleteSelectedRowDataFromDatasourceResult.NodeDataNotExistsInDatasource;
                    default:
                        // No exception was thrown for this result, so one is created here to give
                        // ShowDeletingError a cause to display.
                        LastException = new DBConcurrencyException("The record was changed by another user. Refresh the list and try again.");
                        return DeleteSelectedRowDataFromDatasourceResult.NodeDataChangedInDatasource;
                }
            }
            catch (DatabaseDeleteTransactionException e)
            {
                // This catch must stay above the general one. A delete blocked by related records
                // is reported as RelatedObjectExist, and the exception is kept for
                // ShowDeleteTransactionExceptionView.
                LastException = e;
                return DeleteSelectedRowDataFromDatasourceResult.RelatedObjectExist;
            }
            catch (Exception e)
            {
                LastException = e;
                return DeleteSelectedRowDataFromDatasourceResult.Error;
            }
        }

        public DeletingTransactionExceptionViewDialogResult ShowDeleteTransactionExceptionView()
        {
            var result = DeletingTransactionExceptionViewDialogResult.Cancel;
            // Valid only right after a RelatedObjectExist result, when LastException is a
            // DatabaseDeleteTransactionException; any other exception makes this cast throw.
            var entries = ((DatabaseDeleteTransactionException)LastException).DeleteTransactionLog.GetEntries();
            var manager = Services.GetService<IViewPresenterManager>();
            // An existing dialog presenter is reused before a new one is created.
            var presenter = manager.GetPresenterInstance<IDeletingTransactionExceptionViewPresenter>()
                            ?? manager.CreatePresenterInstance<IDeletingTransactionExceptionViewPresenter>();
            presenter.ShowDialog(r => result = (DeletingTransactionExceptionViewDialogResult)r, new DeletingTransactionExceptionViewParameters(entries, false));
            return result;
        }

        /// <summary>
        /// Keeps Items and the grid in step: the new entity is appended to both and becomes the
        /// selected row.
        /// </summary>
        public void AddRowAndSelectIt()
        {
            Items.Add(_dialogEntity);
            View.AddRowAndSelectIt(_dialogEntity);
        }

        public void UpdateSelectedRow()
        {
            // Replaces the entry whose ID matches the edited entity. If none matches, FindIndex
            // returns -1 and the indexer throws ArgumentOutOfRangeException.
            Items[Items.FindIndex(e => e.ID == _dialogEntity.ID)] = _dialogEntity;
            View.UpdateSelectedRow(_dialogEntity);
        }

        public virtual void RemoveSelectedRow()
        {
            // The entity is found through the view's current selection, so Items must be changed
            // while the view still selects the row being removed.
            Items.Remove(SelectedEntity);
            View.RemoveSelectedRow();
        }

        /// <summary>
        /// Follows the view's notice with NotifySelectedRowChanged, so command states and listeners
        /// see the current selection again.
        /// </summary>
        public void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            View.ShowSelectedRowInfoDeletedByAnotherUser();
            NotifySelectedRowChanged();
        }

        public void NotifySelectedRowChanged()
        {
            var entity = SelectedEntity;
            // Edit and Delete are enabled only for a selected entity whose State is neither
            // Deleted nor DeletedByAnotherUser. With no selection, or a row deleted elsewhere,
            // both are disabled.
            var editable = entity != null && entity.State != EntityState.Deleted && entity.State != EntityState.DeletedByAnotherUser;
            EditCommandState = DeleteCommandState = editable ? CommandState.CanExecute : CommandState.CannotExecute;
            ApplyCommandStatesToCommandSource();
            // MasterDetailsViewPresenter subscribes to this event to show the selected entity in
            // its details view.
            SelectedRowChanged?.Invoke(this, EventArgs.Empty);
        }

        public void ShowFillingError() => ShowError(StandardErrorMessages.FillingErrorText);

        public void ShowAddingError() => ShowError(StandardErrorMessages.AddingErrorText);

        public void ShowEditingError() => ShowError(StandardErrorMessages.EditingErrorText);

        public void ShowDeletingError() => ShowError(StandardErrorMessages.DeletingErrorText);

        /// <summary>
        /// The logged text and the text shown to the user are built from the same message and
        /// LastException, so the failing action must set LastException first.
        /// </summary>
        private void ShowError(string text)
        {
            Logger.Error(ExceptionHelper.GetErrorTextForLog(text, LastException));
            View.ShowError(ExceptionHelper.GetErrorText(text, LastException));
        }

        #endregion

        #region IListViewPresenterFSM

        public IListViewState StateIdle { get; private set; }

        public IListViewState StateFillingView { get; private set; }

        public IListViewState StateAdding { get; private set; }

        public IListViewState StateEditing { get; private set; }

        public IListViewState StateDeleting { get; private set; }

        /// <summary>
        /// Hides the base property with a typed view of it. Storing a state that is not an
        /// IListViewState would make the getter's cast fail.
        /// </summary>
        public new IListViewState CurrentState
        {
            get { return (IListViewState)base.CurrentState; }
            set { base.CurrentState = value; }
        }

        #endregion
    }
}
