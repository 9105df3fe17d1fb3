/*
 * Declares contracts for a tree view presenter that can receive commands and updates visible nodes
 * located by view type and identity. It also declares a presenter state machine with four named
 * states and the kinds of node update.
 */
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Views.TreeView.Core;
using System;

namespace Dratara.Application.Presenters.TreeView.Core
{
    public interface ITreeViewPresenter : IViewPresenter, ICommandTarget
    {
        ITreeView View { get; set; }

        IBaseTreeNodeViewPresenter GetTreeNodeViewPresenter<TNodeViewPresenter>();

        /// <summary>
        /// Visible nodes are addressed by the pair of view type and identity, not by identity
        /// alone.
        /// </summary>
        void RefreshVisibleNode(Type viewType, object nodeIdentity);

        void RemoveVisibleNode(Type viewType, object nodeIdentity);

        void SetDeletedByAnotherUserVisibleNode(Type viewType, object nodeIdentity);

        void AddChildToExpandedVisibleNode(TreeNodeData nodeData);
    }

    public interface ITreeViewPresenterFSM : IViewPresenterFSM
    {
        ITreeViewState StateUnloaded { get; }
        ITreeViewState StateLoaded { get; }
        ITreeViewState StateFillingView { get; }
        ITreeViewState StateIdle { get; }
        /// <summary>
        /// Settable, unlike the four named states above.
        /// </summary>
        ITreeViewState CurrentState { get; set; }
    }

    public enum UpdateNodeAction
    {
        Delete = 0,
        SetDeletedByAnotherUser = 1,
        Refresh = 2
    }
}
