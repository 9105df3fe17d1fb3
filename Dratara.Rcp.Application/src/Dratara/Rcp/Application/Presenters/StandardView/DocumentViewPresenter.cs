/*
 * Base for document screens that are filled once loaded and have no list of rows. The presenter is
 * both the context and the action target of the master-details state machine, which starts in the
 * unloaded state. GetDataFromDatasource always reports Ok, so reaching idle never fails on data.
 * ShowSelectedEntityDetails does nothing because there is no selection.
 */
using Dratara.Application.Commands;
using Dratara.Application.Commands.CommandManager;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Views.Core;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Rcp.Application.Presenters.StandardView
{
    /// <summary>A document screen without a list and details: filled once loaded, run by the master-details states.</summary>
    public abstract class DocumentViewPresenter<TView> : ViewPresenter<TView>, IViewPresenter, IMasterDetailsViewPresenterFSM, IMasterDetailsViewPresenterActions
        where TView : IBaseView
    {
        protected DocumentViewPresenter(IServiceProvider services, string viewUID) : base(services, viewUID)
        {
            // Each state gets this presenter twice, once as the machine and once as the target of
            // its actions; the starting state must be set before StartStateMachine.
            StateUnloaded = new MasterDetailsViewUnloadedState(this, this);
            StateIdle = new MasterDetailsViewIdleState(this, this);
            SetStartingState(StateUnloaded);
            StartStateMachine();
        }

        public new TView View => (TView)base.View;

        public IMasterDetailsViewState StateUnloaded { get; }

        public IMasterDetailsViewState StateIdle { get; }

        public override GetDataFromDatasourceResult GetDataFromDatasource() => GetDataFromDatasourceResult.Ok;

        /// <summary>The report screens' views enable their report button on command 7 (the work schedule's on Print).</summary>
        protected void EnableReportCommand(int code = 7)
        {
            var report = Services.GetService<ICommandManager>().GetCommand(code);
            // The execute handler is empty, and the state handler always enables the command and
            // marks it handled.
            CommandTargetBindings.AddBinding(report, (s, e) => { }, (s, e) => { e.CommandState = CommandState.Enabled; e.Handled = true; });
            CommandSourceAdapter.AddBinding(report);
            // Each time the view loads, the bound states are pushed again to the view's command
            // source.
            ViewLoaded += (s, e) => ApplyCommandStatesToCommandSource();
        }

        public void ShowSelectedEntityDetails()
        {
        }
    }
}
