using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Rcp.Application.Presenters.MainView
{
    /// <summary>
    /// Idle of the start page and the navigation panel: loading again (the panel's loader raises
    /// it as well as the control) changes nothing.
    /// </summary>
    public class ToolViewIdleState : MasterDetailsViewIdleState
    {
        public ToolViewIdleState(IMasterDetailsViewPresenterFSM presenterFSM, IMasterDetailsViewPresenterActions actions)
            : base(presenterFSM, actions)
        {
        }

        public override void OnLoading()
        {
        }

        public override void OnLoaded()
        {
        }
    }
}
