/*
 * Coordinates a list presenter and a details presenter inside one document through two states,
 * Unloaded and Idle. The constructor chains command targets so that the details presenter's parent
 * is the list presenter and the list's parent is this presenter. It also makes every
 * SelectedRowChanged from the list show the selected entity in the details view. The master loads
 * no data itself: GetDataFromDatasource always succeeds, and FillView only asks the list presenter
 * to refresh.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Application.Views.Core;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Application.Presenters.StandardView.Core
{
    /// <summary>
    /// A document with a list and the details of its selected record: the list fills when the
    /// view has loaded, and each selection is shown in the details. Starts its own state machine.
    /// </summary>
    public abstract class MasterDetailsViewPresenter<TView>
        : ViewPresenter<TView>, IMasterDetailsViewPresenter, IMasterDetailsViewPresenterFSM, IMasterDetailsViewPresenterActions, IMasterDetailsViewEvents
        where TView : IMasterDetailsView
    {
        protected MasterDetailsViewPresenter(IServiceProvider services, string viewUID, IListViewPresenter listViewPresenter, IDetailsViewPresenter detailsViewPresenter)
            : base(services, viewUID)
        {
            ListViewPresenter = listViewPresenter;
            DetailsViewPresenter = detailsViewPresenter;
            ListViewPresenter.ParentCommandTarget = this;
            DetailsViewPresenter.ParentCommandTarget = ListViewPresenter;
            ListViewPresenter.SelectedRowChanged += (s, e) => ShowSelectedEntityDetails();
            StateUnloaded = new MasterDetailsViewUnloadedState(this, this);
            StateIdle = new MasterDetailsViewIdleState(this, this);
            SetStartingState(StateUnloaded);
            StartStateMachine();
        }

        protected IListViewPresenter ListViewPresenter { get; private set; }

        protected IDetailsViewPresenter DetailsViewPresenter { get; private set; }

        public new TView View
        {
            get { return (TView)base.View; }
            set { base.View = value; }
        }

        /// <summary>
        /// Sub-views are handed on only for a non-null view; clearing the view leaves the child
        /// presenters with the views they already had.
        /// </summary>
        protected override void SetView(IBaseView view)
        {
            base.SetView(view);
            if (view != null)
            {
                ListViewPresenter.View = View.ListView;
                DetailsViewPresenter.View = View.DetailsView;
            }
        }

        public override GetDataFromDatasourceResult GetDataFromDatasource() => GetDataFromDatasourceResult.Ok;

        /// <summary>
        /// The list presenter's Idle state turns this into a switch to its filling state.
        /// </summary>
        public override void FillView()
        {
            ListViewPresenter.UpdateViewFromDatasource();
        }

        public void ShowSelectedEntityDetails()
        {
            // Passes null when nothing is selected, since ListViewPresenter.SelectedEntity returns
            // null then.
            DetailsViewPresenter.ShowEntity(ListViewPresenter.SelectedEntity);
        }

        public void OnCurrentDetailsTabChanged() => CurrentState.OnCurrentDetailsTabChanged();

        public void OnRefreshCommand() => CurrentState.OnRefreshCommand();

        public virtual void OnTestCommand()
        {
        }

        public IMasterDetailsViewState StateUnloaded { get; private set; }

        public IMasterDetailsViewState StateIdle { get; private set; }

        public new IMasterDetailsViewState CurrentState
        {
            get { return (IMasterDetailsViewState)base.CurrentState; }
            set { base.CurrentState = value; }
        }
    }
}
