/*
 * Details presenter for one entity type. ShowEntity stores the entity and asks the single idle
 * state to refresh, which calls back GetDataFromDatasource and then FillView or ClearControls.
 * Edit is not handled here; it is sent as the Edit command to ParentCommandTarget.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Application.Commands;
using Dratara.Application.Commands.CommandManager;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Application.Presenters.StandardView.Core
{
    /// <summary>
    /// Shows the record selected in the list; its Edit goes to ParentCommandTarget, the list.
    /// </summary>
    public abstract class DetailsViewPresenter<TEntity, TView>
        : ViewPresenter<TView>, IDetailsViewPresenter, IDetailsViewPresenterFSM, IDetailsViewPresenterActions, IDetailsViewEvents
        where TEntity : class
        where TView : IDetailsView
    {
        protected DetailsViewPresenter(IServiceProvider services, string viewUID) : base(services, viewUID)
        {
            // The idle state is the only state, so it has to exist before it is set as the
            // starting state and the machine starts.
            StateIdle = new DetailsViewIdleState(this, this);
            SetStartingState(StateIdle);
            StartStateMachine();
        }

        protected TEntity Entity { get; private set; }

        public new TView View
        {
            get { return (TView)base.View; }
            set { base.View = value; }
        }

        public IDetailsViewState StateIdle { get; private set; }

        public new IDetailsViewState CurrentState
        {
            get { return (IDetailsViewState)base.CurrentState; }
            set { base.CurrentState = value; }
        }

        public void ShowEntity(object entity)
        {
            // The cast throws if the object is of another type; null passes the cast and later
            // makes the state clear the view.
            Entity = (TEntity)entity;
            CurrentState.UpdateViewFromDatasource();
        }

        public override GetDataFromDatasourceResult GetDataFromDatasource()
        {
            // No lookup happens here: data exists exactly when a non-null entity has been shown.
            return Entity == null ? GetDataFromDatasourceResult.NotExistsInDatasource : GetDataFromDatasourceResult.Ok;
        }

        public void ExecuteEditCommand()
        {
            // Does nothing when there is no ParentCommandTarget.
            ParentCommandTarget?.ExecuteCommand(Services.GetService<ICommandManager>().GetCommand(AppCommandID.Edit));
        }

        public void OnEditCommand() => CurrentState.OnEditCommand();

        public void OnRefreshCommand() => CurrentState.OnRefreshCommand();

        public virtual void OnTestCommand()
        {
        }
    }
}
