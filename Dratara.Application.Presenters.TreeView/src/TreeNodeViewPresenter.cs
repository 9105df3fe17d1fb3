using System;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Infrastructure.Logging;
using Dratara.Infrastructure.Data.Transaction;
using Dratara.Application.Commands;
using Dratara.Application.Commands.System;
using Dratara.Application.Commands.CommandManager;
using Dratara.Application.Services.Core;
using Dratara.Application.Views.Core;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Services.ObservableManagerService;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;


namespace Dratara.Application.Presenters.TreeView.Core
{
  /// <summary>
  /// Implements <see cref="ITreeNodeViewPresenter"/>. This is a partial implementation.
  /// <BR/>The presenter implements a finite-state machine. Each model of data (articles, users, etc) needs
  /// to be represented in its own way, CRUD executors gets called only by certain states. The differences between models of data
  /// are done by overriding of state transition methods that occur as consequences of actions.
  /// </summary>
  public abstract class TreeNodeViewPresenter<T> : BaseTreeNodeViewPresenter<T>, ITreeNodeViewPresenter, ITreeNodeViewPresenterFSM, ITreeNodeViewPresenterActions, ITreeNodeViewPresenterCommandStates where T : ITreeNodeView
  {
    private DeletingTransactionExceptionViewDialogResult _deletingTransactionExceptionViewDialogResult;

    #region M-methods
    /// <summary>
    /// Gets called when need to show adding documentView as a dialog view.
    /// This method must - beside showing of the documentView - must execute CRUD command
    /// for putting entered record data to a datasource.
    /// </summary>
    public abstract AddViewDialogResult ShowModalAddingView();

    /// <summary>
    /// Gets called to show dialog view with query message to accept deleting.
    /// </summary>
    public abstract AcceptQueryMessageDialogResult ShowModalAcceptDeletingMessage();

    /// <summary>
    /// Gets called when need to show editing documentView as a dialog view.
    /// </summary>
    public abstract EditViewDialogResult ShowModalEditingView();

    /// <summary>
    /// Gets called when need to show optimistic concurrency documentView
    /// as a dialog view.
    /// </summary>
    public abstract OptimisticConcurrencyViewDialogResult ShowModalOptimisticConcurrencyView();

    public abstract DeleteSelectedRowDataFromDatasourceResult DeleteNodeDataFromDatasource();

    public abstract DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult DeleteNodeDataFromDatasourceWithoutHandlingConcurrency();
    #endregion

    protected virtual int LastAddedRowId { get; set; }
    protected virtual int LastUpdatedRowId { get; set; }
    protected virtual int LastDeletedRowId { get; set; }

    protected bool DeleteWithAutoUnlink { get; set; }
    protected bool IsSelectedNodeHasData => NodeData != null;



    #region Constructors... Init... Bind...

    protected TreeNodeViewPresenter(IServiceProvider services, String viewRunParameters) : base(services, viewRunParameters)
    {
      // The order is required: CreateStates must run before SetStartingState, or StateIdle is
      // still null. Get...Command and Create...State are virtual and run from this constructor, so
      // overrides in derived presenters run before the derived constructor body and must not rely
      // on fields that body sets.
      InitCommandStates();
      BindCommands();

      CreateStates();
      SetStartingState(StateIdle);
    }

    private void InitCommandStates()
    {
      // All three start enabled. The state query handlers report these values until a state or a
      // derived presenter changes them.
      AddCommandState = CommandState.Enabled;
      EditCommandState = CommandState.Enabled;
      DeleteCommandState = CommandState.Enabled;
    }

    private void CreateStates()
    {
      StateIdle = CreateTreeNodeViewIdleState();
      StateEditing = CreateTreeNodeViewEditingState();
      StateDeleting = CreateTreeNodeViewDeletingState();
      StateAddingChildNode = CreateTreeNodeViewAddingChildNodeState();
      StateUpdatingNodeView = CreateTreeNodeViewUpdatingNodeViewState();
      StateFillingChildNodes = CreateTreeNodeViewFillingChildNodesState();
      StateHandlingOptimisticConcurrency = CreateTreeNodeViewHandlingOptimisticConcurrencyState();
    }

    protected virtual ITreeNodeViewState CreateTreeNodeViewIdleState()
    {
      return new TreeNodeViewIdleState(this, this, this);
    }

    protected virtual ITreeNodeViewState CreateTreeNodeViewEditingState()
    {
      return new TreeNodeViewEditingState(this, this, this);
    }

    protected virtual ITreeNodeViewState CreateTreeNodeViewDeletingState()
    {
      return new TreeNodeViewDeletingState(this, this, this);
    }

    protected virtual ITreeNodeViewState CreateTreeNodeViewAddingChildNodeState()
    {
      return new TreeNodeViewAddingChildNodeState(this, this, this);
    }

    protected virtual ITreeNodeViewState CreateTreeNodeViewUpdatingNodeViewState()
    {
      return new TreeNodeViewUpdatingNodeViewState(this, this, this);
    }

    protected virtual ITreeNodeViewState CreateTreeNodeViewFillingChildNodesState()
    {
      return new TreeNodeViewFillingChildNodesState(this, this, this);
    }

    protected virtual ITreeNodeViewState CreateTreeNodeViewHandlingOptimisticConcurrencyState()
    {
      return new TreeNodeViewHandlingOptimisticConcurrencyState(this, this, this);
    }

    /// <summary>
    /// Gets open command. Sets binding of command handlers and command query handlers
    /// to corresponding handlers. Gets command manager object and adds the open
    /// command of command manager into collection of command bindings.
    /// This method is to be called before methods Get...Command() and Create...State().
    /// </summary>
    private void BindCommands()
    {
      // Derived presenters can override the Get...Command methods to bind other commands from the
      // command manager.
      ICommand openCommand = GetOpenCommand();
      ICommand addCommand = GetAddCommand();
      ICommand editCommand = GetEditCommand();
      ICommand deleteCommand = GetDeleteCommand();

      // Execute and state query requests for each command go to the handlers below. The same
      // commands are also registered with the command source adapter.
      CommandTargetBindings.AddBinding(openCommand, OpenCommandExecuteHandler, OpenCommandStateQueryHandler);
      CommandTargetBindings.AddBinding(addCommand, AddCommandExecuteHandler, AddCommandStateQueryHandler);
      CommandTargetBindings.AddBinding(editCommand, EditCommandExecuteHandler, EditCommandStateQueryHandler);
      CommandTargetBindings.AddBinding(deleteCommand, DeleteCommandExecuteHandler, DeleteCommandStateQueryHandler);

      CommandSourceAdapter.AddBinding(openCommand);
      CommandSourceAdapter.AddBinding(addCommand);
      CommandSourceAdapter.AddBinding(editCommand);
      CommandSourceAdapter.AddBinding(deleteCommand);
    }

    #region Commands

    protected virtual ICommand GetOpenCommand()
    {
      return Services.GetService<ICommandManager>().GetCommand(AppCommandID.OpenDocument);
    }

    protected virtual ICommand GetAddCommand()
    {
      return Services.GetService<ICommandManager>().GetCommand(AppCommandID.Add);
    }

    protected virtual ICommand GetEditCommand()
    {
      return Services.GetService<ICommandManager>().GetCommand(AppCommandID.Edit);
    }

    protected virtual ICommand GetDeleteCommand()
    {
      return Services.GetService<ICommandManager>().GetCommand(AppCommandID.Delete);
    }

    #region CommandHandlers

    /// <summary>
    /// The command goes to the current state, so its effect depends on the FSM state. For example,
    /// in Idle the Add, Edit and Delete commands only switch state.
    /// </summary>
    private void OpenCommandExecuteHandler(object sender, CommandExecuteEventArgs e)
    {
      ((ITreeNodeViewEvents)CurrentState).OnOpenDocumentCommand();
      e.Handled = true;
    }
    private void OpenCommandStateQueryHandler(object sender, CommandStateEventArgs e)
    {
      // InitCommandStates does not set the Open command's state, so the value reported here comes
      // from OpenDocumentCommandState.
      e.CommandState = OpenDocumentCommandState;
      e.Handled = true;
    }
    private void AddCommandExecuteHandler(object sender, CommandExecuteEventArgs e)
    {
      ((ITreeNodeViewEvents)CurrentState).OnAddCommand();
      e.Handled = true;
    }

    private void AddCommandStateQueryHandler(object sender, CommandStateEventArgs e)
    {
      e.CommandState = AddCommandState;
      e.Handled = true;
    }

    private void EditCommandExecuteHandler(object sender, CommandExecuteEventArgs e)
    {
      ((ITreeNodeViewEvents)CurrentState).OnEditCommand();
      e.Handled = true;
    }

    private void EditCommandStateQueryHandler(object sender, CommandStateEventArgs e)
    {
      e.CommandState = EditCommandState;
      e.Handled = true;
    }

    private void DeleteCommandExecuteHandler(object sender, CommandExecuteEventArgs e)
    {
      ((ITreeNodeViewEvents)CurrentState).OnDeleteCommand();
      e.Handled = true;
    }

    private void DeleteCommandStateQueryHandler(object sender, CommandStateEventArgs e)
    {
      e.CommandState = DeleteCommandState;
      e.Handled = true;
    }

    #endregion

    #endregion

    #endregion


    #region Implements ITreeNodeViewBase

#pragma warning disable 67
    /// <summary>
    /// <see cref="ITreeNodeViewBase.NewChildNodeAdded"/>
    /// </summary>
    public event EventHandler NewChildNodeAdded;
#pragma warning restore 67

    /// <summary>
    /// <see cref="ITreeNodeViewBase.NodeDataDeleted"/>
    /// </summary>
    public event EventHandler NodeDataDeleted;


    #endregion

    #region Implements ITreeNodeViewBase... ShadowsTreeNodeViewBase
    //Note! This Shadows lines are needed to let ITreeNodeView inherit from  ITreeNodeViewBase
    //See: https://stackoverflow.com/questions/11648748/why-interface-inherited-from-another-interface-can-not-implement-a-property-of
    //To summarize, the main reason may be that the implementing class in this case probably actually can not implement both interfaces.
    //It cannot provide multiple implementations for the same member from multiple interfaces. Until .NET 4.0.
    //So overriding the members of ITreeNodeViewBase by shadowing below, allows implementing only ITreeNodeView.
    /// <summary>
    /// <see cref="ITreeNodeViewBase.View"/>
    /// </summary>
    public new ITreeNodeView View
    {
      get
      {
        // The stored view is cast on every read, so a view that is not an ITreeNodeView throws
        // InvalidCastException here. The setter goes through base.View.
        return (ITreeNodeView)_view;
      }
      set
      {
        base.View = value;
      }
    }

    #endregion
    #region Implements ...EventsSource

    //In testing configuration the test program should call this methods
    //by testing the same way as it works in real configuration.
    public void OnAddCommand()
    {
      ((ITreeNodeViewEvents)CurrentState).OnAddCommand();
    }

    public void OnEditCommand()
    {
      ((ITreeNodeViewEvents)CurrentState).OnEditCommand();
    }

    public void OnDeleteCommand()
    {
      ((ITreeNodeViewEvents)CurrentState).OnDeleteCommand();
    }

    #endregion
    #region Implements ...Actions

    /// <summary>
    /// <see cref="BaseTreeNodeViewPresenter{T}.IsSelectedEditableNode()"/>
    /// </summary>
    public override bool IsSelectedEditableNode()
    {
      // Editing needs only node data.
      return IsSelectedNodeHasData;
    }

    /// <summary>
    /// <see cref="BaseTreeNodeViewPresenter{T}.IsSelectedDeletableNode()"/>
    /// </summary>
    public override bool IsSelectedDeletableNode()
    {
      // Deleting also needs a current operator, so with no operator set a node with data is
      // editable but not deletable.
      return CurrentOperator != null && IsSelectedNodeHasData;
    }



    #endregion

    #region Methods to notify observers

    /// <summary>
    /// Notifies 'Observers' that new node wit data has been added to datasource
    /// and add that node to the tree view.
    /// </summary>
    public void NotifyEventNewChildNodeAdded()
    {
      // Sends LastAddedRowId, so that id must already be set to the new row before this is called.
      foreach (IObserver observer in Observers)
      {
        observer.Update(LastAddedRowId, ObservableEventType.NewNodeCreated);
      }
    }

    /// <summary>
    /// Notify 'Observers' that existing node with data has been updated.
    /// Is called when node data was updated in datasource and user needs
    /// that tree view would be updated too, that is all observers will update their
    /// nodes data.
    /// </summary>
    public void NotifyEventNodeDataUpdated()
    {
      foreach (IObserver observer in Observers)
      {
        // Sends LastUpdatedRowId, which must already hold the updated row's id.
        observer.Update(LastUpdatedRowId, ObservableEventType.NodeModified);
      }
    }

    /// <summary>
    /// Notification sent to other treeNodePresenters(observers) to also delete
    /// a a node that contains same data. E.g. to delete node of article category both from
    /// article category tree node and from general categories tree node.
    /// </summary>
    public void NotifyEventNodeDataDeleted()
    {
      foreach (IObserver observer in Observers)
      {
        // Sends NodeDataDeletedReload, not NodeDataDeleted. Observers handling it in Update remove
        // the node, while NodeDataDeleted would only select it.
        observer.Update(LastDeletedRowId, ObservableEventType.NodeDataDeletedReload);
      }
    }

    public void NotifyViewUpdating()
    {
      // Id is nullable. A node without an id sends no notification.
      if (NodeData.Id != null)
      {
        foreach (IObserver observer in Observers)
        {
          observer.Update((int)NodeData.Id, ObservableEventType.ViewUpdated);
        }
      }
    }


    #endregion

    #region Implements... ShowExceptionError(), LogException
    public virtual void ShowAddingError()
    {
      // LastException must still hold the error of the failed add. The user sees GetErrorText,
      // while the log gets GetErrorTextForLog from the same inputs.
      String message = ExceptionHelper.GetErrorText(StandardErrorMessages.AddingErrorText, LastException);
      View.ParentTreeView.ShowError(message);
    }

    public virtual void ShowEditingError()
    {
      String message = ExceptionHelper.GetErrorText(StandardErrorMessages.EditingErrorText, LastException);
      View.ParentTreeView.ShowError(message);
    }

    public virtual void ShowDeletingError()
    {
      String message = ExceptionHelper.GetErrorText(StandardErrorMessages.DeletingErrorText, LastException);
      View.ParentTreeView.ShowError(message);
    }

    public virtual void LogAddingError()
    {
      String text = ExceptionHelper.GetErrorTextForLog(StandardErrorMessages.AddingErrorText, LastException);
      Logger.Error(text);
    }


    public virtual void LogEditingError()
    {
      String text = ExceptionHelper.GetErrorTextForLog(StandardErrorMessages.EditingErrorText, LastException);
      Logger.Error(text);
    }

    public virtual void LogDeletingError()
    {
      String text = ExceptionHelper.GetErrorTextForLog(StandardErrorMessages.DeletingErrorText, LastException);
      Logger.Error(text);
    }

    #endregion

    #region Implements... Delete Transaction Oriented workflow

    public virtual DeletingTransactionExceptionViewDialogResult ShowDeleteTransactionExceptionView()
    {
      // Call only while LastException is a DatabaseDeleteTransactionException. Any other type
      // makes the as-cast null, and the member access throws NullReferenceException.
      var deleteTransactionLog = (LastException as DatabaseDeleteTransactionException).DeleteTransactionLog.GetEntries();
      // AllowUnlinkRelatedObjects is passed to the dialog, so a derived presenter can decide
      // whether unlinking is offered.
      var viewParameters = new DeletingTransactionExceptionViewParameters(deleteTransactionLog, AllowUnlinkRelatedObjects);
      // An existing dialog presenter instance is reused. One is created only when the manager has
      // none.
      var presenter = Services.GetService<IViewPresenterManager>().GetPresenterInstance<IDeletingTransactionExceptionViewPresenter>()
                     ?? Services.GetService<IViewPresenterManager>().CreatePresenterInstance<IDeletingTransactionExceptionViewPresenter>();
      // The return value is the field the callback fills. It reflects this dialog only if
      // ShowDialog calls back before returning; otherwise the previous result is returned.
      presenter.ShowDialog(DeletingTransactionExceptionViewDialogResultCallback, viewParameters);
      return _deletingTransactionExceptionViewDialogResult;
    }

    private void DeletingTransactionExceptionViewDialogResultCallback(Object result)
    {
      _deletingTransactionExceptionViewDialogResult = (DeletingTransactionExceptionViewDialogResult)result;
    }

    /// <summary>
    /// Virtual property which is to be overridden allows to indicate whether presenter of the
    /// same data model as current presenter allows to unlink its dependent data and log tree if there are dependent data rows.
    /// <see cref="DatabaseDeleteTransactionException"/>
    /// </summary>
    public virtual Boolean AllowUnlinkRelatedObjects => true;


    /// <summary>
    /// Sets the 'DeleteWithAutoUnlink' property with received attribute of implementing class corresponding method.
    /// </summary>
    public virtual void SetDeleteWithAutoUnlinkFlag(Boolean deleteWithAutoUnlink)
    {
      // Stored for the derived delete implementations that read DeleteWithAutoUnlink.
      DeleteWithAutoUnlink = deleteWithAutoUnlink;
    }

    /// <summary>
    /// Method shows error occurred by unlinking related objects.
    /// </summary>
    public virtual void ShowUnlinkRelatedObjectError()
    {
      // Call only while LastException is an UnlinkRelatedObjectsException, for the same as-cast
      // reason as the delete transaction view.
      var unlinkingRelatedObjectLog = (LastException as UnlinkRelatedObjectsException).UnlinkRelatedObjectLog.GetEntries();
      var viewParameters = new UnlinkingRelatedObjectExceptionViewParameters(unlinkingRelatedObjectLog);
      var presenter = Services.GetService<IViewPresenterManager>().GetPresenterInstance<IUnlinkingRelatedObjectExceptionViewPresenter>()
                     ?? Services.GetService<IViewPresenterManager>().CreatePresenterInstance<IUnlinkingRelatedObjectExceptionViewPresenter>();
      // The dialog only informs; its result is discarded.
      presenter.ShowDialog(o => { }, viewParameters);
    }

    #endregion

    #region Virtual methods to read data access rights of current operator

    /// <summary>
    /// Virtual method for presenters to implement reading of current operator
    /// category access rights, access rights of current selected node category
    /// and filling of:
    /// CurrentNodeCategoryAllowsAddNew
    /// CurrentNodeCategoryAllowsEdit
    /// CurrentNodeCategoryAllowsDelete
    /// ReadPrivilegesAllowed property should be set to true.
    /// </summary>
    public virtual void ReadCurrentOperatorNodeAccessLevel() { }

    #endregion

    #region View navigation functions

    /// <summary>
    /// The selected node expands showing children node.
    /// </summary>
    public virtual void Expand()
    {
      View.ParentTreeView.ExpandFocusedNode();
    }

    /// <summary>
    /// The selected node collapses hiding children nodes.
    /// </summary>
    public virtual void Collapse()
    {
      View.ParentTreeView.CollapseFocusedNode();
    }

    /// <summary>
    /// The parent node of selected node collapses hiding children nodes of the parent.
    /// </summary>
    public virtual void CollapseParent()
    {
      View.ParentTreeView.CollapseCurrentNodeParent();
    }

    public Boolean IsFocusedNodeExpanded()
    {
      return View.ParentTreeView.IsFocusedNodeExpanded();
    }

    public void SetNodeHasChildren()
    {
      // Always marks the focused node as having children; nothing here clears the mark.
      View.ParentTreeView.SetFocusedNodeHasChildren(true);
    }

    #endregion

    #region Interface related properties section

    // Used for observer in containing treeview.
    public int LastAddedObjectId => LastAddedRowId;

    #endregion

    #region FSM-related properties.

    public virtual CommandState AddCommandState { get; set; }
    public virtual CommandState EditCommandState { get; set; }
    public virtual CommandState DeleteCommandState { get; set; }



    /// <summary>
    /// Implements <see cref="ITreeNodeViewPresenterFSM.StateIdle"/>.
    /// This is initial state of currently selected node of the tree view.
    /// It's GUI components of the tree node are taking keyboard mouse and resize input (events)
    /// producing events that cause firing of presenter interface (FSM interface actions).
    /// </summary>
    public ITreeNodeViewState StateIdle { get; private set; }

    /// <summary>
    /// <see cref="ITreeNodeViewPresenterFSM.StateEditing"/>
    /// </summary>
    public ITreeNodeViewState StateEditing { get; private set; }

    /// <summary>
    /// <see cref="ITreeNodeViewPresenterFSM.StateDeleting"/>
    /// </summary>
    public ITreeNodeViewState StateDeleting { get; private set; }

    /// <summary>
    /// <see cref="ITreeNodeViewPresenterFSM.StateAddingChildNode"/>
    /// </summary>
    public ITreeNodeViewState StateAddingChildNode { get; private set; }

    /// <summary>
    /// <see cref="ITreeNodeViewPresenterFSM.StateUpdatingNodeView"/>
    /// </summary>
    public ITreeNodeViewState StateUpdatingNodeView { get; private set; }

    /// <summary>
    /// <see cref="ITreeNodeViewPresenterFSM.StateFillingChildNodes"/>
    /// </summary>
    public ITreeNodeViewState StateFillingChildNodes { get; private set; }

    /// <summary>
    /// <see cref="ITreeNodeViewPresenterFSM.StateHandlingOptimisticConcurrency"/>
    /// </summary>
    public ITreeNodeViewState StateHandlingOptimisticConcurrency { get; private set; }

    public new ITreeNodeViewState CurrentState
    {
      get
      {
        return (ITreeNodeViewState)base.CurrentState;
      }
      set { base.CurrentState = value; }
    }

    #endregion

    #region Methods to implement IObserver 

    /// <summary>
    /// Method notifies that an event has been occurred.
    /// <see cref="IObservable.Notify(int, ObservableEventType)"/>
    /// </summary>
    public override void Update(int key, ObservableEventType observableEventType)
    {
      // Observer events: a created node is added under this node, a modified node reloads via the
      // current state, and a reload-delete removes the node. ViewUpdated and NodeDataDeleted only
      // select the node with that key. Unknown types are ignored.
      switch (observableEventType)
      {
        case ObservableEventType.NewNodeCreated:
          AddNewNodeToTree(key);
          break;
        case ObservableEventType.NodeModified:
          UpdateNodeData();
          break;
        case ObservableEventType.NodeDataDeletedReload:
          RemoveNodeFromTree(key);
          break;
        case ObservableEventType.ViewUpdated:
        case ObservableEventType.NodeDataDeleted:
          SelectNode(key);
          break;
        default:
          return;
      }
    }


    private void AddNewNodeToTree(int key)
    {
      // The count grows before the child is added so the node's data matches the tree. The
      // received key overwrites LastAddedRowId, which AddChildNodeAndSelectIt and
      // LastAddedObjectId then refer to.
      NodeData.ChildNodesCount++;
      LastAddedRowId = key;
      AddChildNodeAndSelectIt();
    }

    private void UpdateNodeData()
    {
      // Goes through the current state, so the refresh depends on the state. Idle moves to
      // StateUpdatingNodeView.
      CurrentState.UpdateViewFromDatasource();
    }



    private void RemoveNodeFromTree(int key)
    {
      // The key is stored before RemoveNodeView so the removal acts on the deleted row.
      LastDeletedRowId = key;
      RemoveNodeView();
    }

    private void SelectNode(int key)
    {
      View.SetSelectedNode(key);
    }

    #endregion
  }
}
