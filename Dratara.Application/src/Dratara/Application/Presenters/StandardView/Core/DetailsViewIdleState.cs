/*
 * Serves as the only state of a details presenter, so it must handle every event. It refreshes the
 * view from whatever entity the presenter holds and forwards Edit; load, activation and close
 * events are ignored.
 */
using Dratara.Application.Presenters.Core;

namespace Dratara.Application.Presenters.StandardView.Core
{
    /// <summary>
    /// The details are a part of a master-details view: its own loading and closing change nothing.
    /// </summary>
    public class DetailsViewIdleState : ViewState, IDetailsViewState
    {
        protected IDetailsViewPresenterActions Actions;

        public DetailsViewIdleState(IDetailsViewPresenterFSM presenterFSM, IDetailsViewPresenterActions actions)
            : base(presenterFSM, actions)
        {
            Actions = actions;
        }

        public override void OnLoading() { }
        public override void OnLoaded() { }
        public virtual void OnActivated() { }
        public virtual void OnDeactive() { }
        /// <summary>
        /// Always allows the view to close.
        /// </summary>
        public override bool OnClosing() => true;
        public override void OnClosed() { }

        /// <summary>
        /// Fills the view when the presenter reports data and clears the controls otherwise, so a
        /// null selection leaves the details blank.
        /// </summary>
        public override void UpdateViewFromDatasource()
        {
            if (Actions.GetDataFromDatasource() == GetDataFromDatasourceResult.Ok)
            {
                Actions.FillView();
            }
            else
            {
                Actions.ClearControls();
            }
        }

        public virtual void OnEditCommand()
        {
            Actions.ExecuteEditCommand();
        }
    }
}
