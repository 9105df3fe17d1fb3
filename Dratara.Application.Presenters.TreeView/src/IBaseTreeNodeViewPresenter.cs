/*
 * Declares the contracts of a tree node presenter, split by who calls them. The three Actions
 * interfaces list the operations that state objects invoke on their presenter. The shared base set
 * covers loading child nodes, refreshing node data, command states and error reporting. A root
 * variant adds only child adding, and another variant also edits and deletes, with optimistic
 * concurrency and deletion transaction dialogs. IBaseTreeNodeViewPresenter is the outward face the
 * tree presenter uses to bind a node view by ViewType, collect node images, set the parent command
 * target and release observers on dispose.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Application.Commands;
using Dratara.Application.Commands.System;
using NLog;
using System;


namespace Dratara.Application.Presenters.TreeView.Core
{
    public interface IBaseTreeNodeViewPresenterActions
    {
        #region Operations

        void ShowDocumentView();

        void ShowContextMenu();
        void AddChildNodeAndSelectIt();
        void AddChildNodesToView();
        void AddChildNodesToViewWithoutLastAdded(int lastAddedNodeId);
        void AddLoadingSubnodeToChildNodesIfHasChildnodes();
        void AddLoadingSubodeIfHasChilnodes();
        void RefreshNodeData();
        void UpdateNodeView();
        void RemoveNodeView();
        void RemoveAllChildNodes();

        #endregion

        #region DataSource data grid Operations

        /// <summary>
        /// Returns the same result enum that the tree filling state switches on, where Ok and Error
        /// are the handled cases and any other value raises NotSupportedException.
        /// </summary>
        GetDataFromDatasourceResult GetChildNodesDataFromDatasource();

        GetDataFromDatasourceResult GetNodeDataFromDatasource();

        #endregion

        #region Node Command States

        /// <summary>
        /// Setting command states and publishing them are separate calls; the tree filling state
        /// shows the pairing, calling the set method first and ApplyCommandStatesToCommandSource
        /// after it.
        /// </summary>
        void SetAllCommandsStateCanExecute();

        void SetAllCommandsStateCannotExecute();

        void ApplyCommandStatesToCommandSource();

        #endregion

        #region Events

        // GUI
        void ShowChildNodesFillingError();
        void ShowNodeViewUpdatingError();
        void ShowNodeViewDeletedByAnotherUser();

        // Notificators
        void NotifyViewUpdatingError();

        // Logger
        void LogChildNodesFillingError();
        void LogNodeViewUpdatingError();

        #endregion

        void NotifyEventChildNodesFilled();
        void NotifyEventChildNodesFilling();
        void NotifyChildNodesFillingError();

        bool IsSelectedAddAbleNode();
        bool IsSelectedEditableNode();
        bool IsSelectedDeletableNode();

        void ReadCurrentOperatorNodeAccessLevel();
        bool HasCurrentOperatorSystemAdministratorScope();
    }

    public interface IRootTreeNodeViewPresenterActions : IBaseTreeNodeViewPresenterActions
    {
        #region Operations

        AddViewDialogResult ShowModalAddingView();

        #endregion

        #region Events

        // Notificators
        void NotifyEventNewChildNodeAdded();
        void ShowAddingError();
        void LogAddingError();
        void Expand();
        void Collapse();

        bool IsFocusedNodeExpanded();
        void SetNodeHasChildren();

        int LastAddedObjectId { get;}
        #endregion
    }

    public interface ITreeNodeViewPresenterActions : IBaseTreeNodeViewPresenterActions
    {
        #region Operations

        AddViewDialogResult ShowModalAddingView();
        AcceptQueryMessageDialogResult ShowModalAcceptDeletingMessage();
        EditViewDialogResult ShowModalEditingView();
        OptimisticConcurrencyViewDialogResult ShowModalOptimisticConcurrencyView();
        DeleteSelectedRowDataFromDatasourceResult DeleteNodeDataFromDatasource();
        DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult DeleteNodeDataFromDatasourceWithoutHandlingConcurrency();

        #endregion

        #region Events

        // Notificators
        void NotifyEventNewChildNodeAdded();
        void NotifyEventNodeDataUpdated();
        void NotifyEventNodeDataDeleted();
        void NotifyViewUpdating();

        // GUI
        void ShowAddingError();
        void ShowEditingError();
        void ShowDeletingError();


        // Logger
        void LogAddingError();
        void LogEditingError();
        void LogDeletingError();


        DeletingTransactionExceptionViewDialogResult ShowDeleteTransactionExceptionView();

        void SetDeleteWithAutoUnlinkFlag(bool deleteWithAutoUnlink);
        void ShowUnlinkRelatedObjectError();


        void Expand();
        void Collapse();
        void CollapseParent();

        bool IsFocusedNodeExpanded();
        void SetNodeHasChildren();
        int LastAddedObjectId { get; }
        #endregion
    }

    public interface IBaseTreeNodeViewPresenter : ICommandTarget, ISystemObject, IDisposable, IBaseTreeNodeViewEvents
    {
        event EventHandler ChildNodesFilled;
        event EventHandler ChildNodesFilling;
        event EventHandler ChildNodesFillingError;
        event EventHandler ViewUpdatingError;

        /// <summary>
        /// The tree presenter assigns this from View.GetNodeView(ViewType) when its own view is
        /// set, and reassigns it to the selected node on selection, so one presenter instance
        /// serves every node view of its type.
        /// </summary>
        IBaseTreeNodeView View { get; set; }
        /// <summary>
        /// Matched with IsAssignableFrom against the runtime type of a node view, so a presenter
        /// also claims views of derived types.
        /// </summary>
        Type ViewType { get; }
        /// <summary>
        /// The tree presenter concatenates these arrays from all node presenters, in order, into
        /// one image list for its view.
        /// </summary>
        Views.TreeView.Core.TreeNodeImage[] GetUsedNodeImages();
        /// <summary>
        /// Called by the tree presenter on dispose, after it clears ParentCommandTarget.
        /// </summary>
        void RemoveMyObservers();
        Logger Logger { get; }
    }
}
