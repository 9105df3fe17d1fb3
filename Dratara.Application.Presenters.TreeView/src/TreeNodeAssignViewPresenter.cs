/*
 * Base presenter for a tree node that represents an assignment, driving it through a state machine
 * of idle, removing-assign, updating and child-filling states. The constructor binds the open and
 * remove-assign commands, builds the states and starts in idle. Command executions are forwarded
 * to whichever state is current. Command state queries read values the states write, such as
 * RemoveAssignCommandState. Subclasses supply the commands, the datasource removal and the
 * confirmation dialog, and can replace any state through the virtual factory methods.
 */
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Infrastructure.Logging;
using System;

namespace Dratara.Application.Presenters.TreeView.Core
{
    public abstract class TreeNodeAssignViewPresenter<T> : BaseTreeNodeViewPresenter<T>, ITreeNodeAssignViewPresenter
        where T : ITreeNodeAssignView
    {
        #region фабричные методы ICommand
        protected abstract ICommand GetOpenCommand();
        protected abstract ICommand GetRemoveAssignCommand();
        #endregion


        #region методы-действия
        public abstract RemoveSelectedRowAssignFromDatasourceResult RemoveSelectedRowAssignFromDatasource();
        public abstract AcceptQueryMessageDialogResult ShowModalAcceptRemovingAssignMessage();      
        #endregion


        /// <summary>
        /// Defaults to true, so IsSelectedEditableNode and IsSelectedDeletableNode both report true
        /// unless a subclass changes it; ReadCurrentOperatorNodeAccessLevel is empty here and
        /// leaves it untouched.
        /// </summary>
        protected bool HasCurrentOperatorNodeReadWriteAccessLevel = true;

        protected TreeNodeAssignViewPresenter(Services.Core.IServiceProvider services, string viewUID) : base(services, viewUID)
        {
            // CreateStates must run before SetStartingState, since StateIdle is null until it is
            // created.
            BindCommands();
            CreateStates();
            SetStartingState(StateIdle);

        }

        #region создание состояний

        private void CreateStates()
        {
            StateIdle = CreateTreeNodeViewIdleState();
            StateRemovingAssign = CreateTreeNodeViewRemovingAssignState();
            StateUpdatingNodeView = CreateTreeNodeViewUpdatingNodeViewState();
            StateFillingChildNodes = CreateTreeNodeViewFillingChildNodesState();
        }

        /// <summary>
        /// Each factory passes the presenter three times, as the state machine, the actions and the
        /// command states the new state works through; override a factory to substitute a different
        /// state.
        /// </summary>
        protected virtual ITreeNodeAssignViewState CreateTreeNodeViewIdleState()
        {
            return new TreeNodeAssignViewIdleState(this, this, this);
        }
        protected virtual ITreeNodeAssignViewState CreateTreeNodeViewRemovingAssignState()
        {
            return new TreeNodeAssignViewRemovingAssignState(this, this, this);
        }
        protected virtual ITreeNodeAssignViewState CreateTreeNodeViewUpdatingNodeViewState()
        {
            return new TreeNodeAssignViewUpdatingNodeViewState(this, this, this);
        }
        protected virtual ITreeNodeAssignViewState CreateTreeNodeViewFillingChildNodesState()
        {
            return new TreeNodeAssignViewFillingChildNodesState(this, this, this);
        }
        #endregion

        #region привязка к командам
        /// <summary>
        /// Each command is registered twice: with CommandTargetBindings, which routes execution and
        /// state queries to the handlers below, and with CommandSourceAdapter.
        /// </summary>
        private void BindCommands()
        {
            var openCommand = GetOpenCommand();
            var removeAssignCommand = GetRemoveAssignCommand();

            CommandTargetBindings.AddBinding(openCommand, OpenCommandExecuteHandler, OpenCommandStateQueryHandler);
            CommandTargetBindings.AddBinding(removeAssignCommand, RemoveAssignCommandExecuteHandler, RemoveAssignCommandStateQueryHandler);

            CommandSourceAdapter.AddBinding(openCommand);
            CommandSourceAdapter.AddBinding(removeAssignCommand);

        }

        #region обработка команд
        /// <summary>
        /// Execution is delegated to the current state, so what the open command does depends on
        /// which state is active; the event is then marked handled.
        /// </summary>
        private void OpenCommandExecuteHandler(object sender, CommandExecuteEventArgs e)
        {
            ((IBaseTreeNodeViewEvents)CurrentState).OnOpenDocumentCommand();
            e.Handled = true;
        }
        private void OpenCommandStateQueryHandler(object sender, CommandStateEventArgs e)
        {
            e.CommandState = OpenDocumentCommandState;
            e.Handled = true;
        }

        private void RemoveAssignCommandExecuteHandler(object sender, CommandExecuteEventArgs e)
        {
            ((ITreeNodeAssignViewEvents)CurrentState).OnRemoveAssignCommand();
            e.Handled = true;
        }
        /// <summary>
        /// Reports the stored value, which the updating state sets from IsSelectedDeletableNode
        /// after each refresh.
        /// </summary>
        private void RemoveAssignCommandStateQueryHandler(object sender, CommandStateEventArgs e)
        {
            e.CommandState = RemoveAssignCommandState;
            e.Handled = true;
        }



        #endregion

        #endregion

        #region реализация интерфейсов и свойств

        /// <summary>
        /// Hides the base View with the assign-view type; the getter casts the base _view field and
        /// the setter goes through the base property.
        /// </summary>
        public new ITreeNodeAssignView View
        {
            get => (ITreeNodeAssignView)_view;
            set => base.View = value;
        }

        /// <summary>
        /// Forwards to the current state the same way the remove-assign command handler does, for
        /// callers that raise the event directly.
        /// </summary>
        public void OnRemoveAssignCommand()
        {
            ((ITreeNodeAssignViewEvents)CurrentState).OnRemoveAssignCommand();
        }


        public virtual void ShowRemovingAssignError()
        {
            // The message is the standard removing-assign text, then "->", then the message of
            // LastException, which must be non-null here.
            View.ParentTreeView.ShowError(StandardErrorMessages.RemovingAssignErrorText + "->" + LastException.Message);
        }

        public virtual void LogRemovingAssignError()
        {
            // Builds the log text from the same standard message and LastException through
            // ExceptionHelper, then logs it at error level.
            var text = ExceptionHelper.GetErrorTextForLog(StandardErrorMessages.RemovingAssignErrorText, LastException);
            Logger.Error(text);
        }

        public override bool IsSelectedEditableNode()
        {
            return HasCurrentOperatorNodeReadWriteAccessLevel;
        }

        public override bool IsSelectedDeletableNode()
        {
            return HasCurrentOperatorNodeReadWriteAccessLevel;
        }

        public virtual void ReadCurrentOperatorNodeAccessLevel()
        {
           
        }

        public virtual CommandState RemoveAssignCommandState { get; set; }

        public ITreeNodeAssignViewState StateIdle { get; private set; }
        public ITreeNodeAssignViewState StateRemovingAssign { get; private set; }
        public ITreeNodeAssignViewState StateUpdatingNodeView { get; private set; }
        public ITreeNodeAssignViewState StateFillingChildNodes { get; private set; }


        /// <summary>
        /// Hides the base CurrentState with the assign-state type; the getter casts, so any state
        /// assigned through the base must be an ITreeNodeAssignViewState.
        /// </summary>
        public new ITreeNodeAssignViewState CurrentState
        {
            get => (ITreeNodeAssignViewState)base.CurrentState;
            set => base.CurrentState = value;
        }



        #endregion
    }
}
