/*
 * Runs the options screen on a master-details state machine, implementing the master-details
 * interfaces itself instead of inheriting a list-based base. Three child details presenters, for
 * application settings, email account settings and automatic import configuration, each get a tab
 * view of the options view. FillView reads the two settings records from the database and gives
 * each one to its child, while the import child gets null. The Edit command is bound in the
 * constructor and always reported as enabled. Edit opens the editor that matches the current tab,
 * logs a successful save for the operator, and then refills every tab.
 */
using Dratara.Application.Commands;
using Dratara.Application.Commands.CommandManager;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Rcp.Application.Services.Security;
using Dratara.Rcp.Application.Views.StandardView.Options.OptionsMasterDetails;
using Dratara.Rcp.Domain.Entities;
using Dratara.Rcp.Infrastructure.Data;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Rcp.Application.Presenters.StandardView.Options.OptionsMasterDetails.Presenter
{
    /// <summary>
    /// The options document: each tab shows a group of settings read from the database; Edit opens
    /// the edit dialog of the tab shown and the tabs show what it saved (the automatic import tab edits through
    /// its own presenter).
    /// </summary>
    public class OptionsMasterDetailsViewPresenter : ViewPresenter<IOptionsMasterDetailsView>, IOptionsMasterDetailsViewPresenter,
        IMasterDetailsViewPresenterFSM, IMasterDetailsViewPresenterActions, IMasterDetailsViewEvents
    {
        /// <summary>
        /// The three children are created once per presenter; they get their views only in SetView.
        /// </summary>
        private readonly IDetailsViewPresenter _applicationSettings;
        private readonly IDetailsViewPresenter _emailAccountConfig;
        private readonly IDetailsViewPresenter _autoImportEventConfig;

        public static IBaseViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewUID) => new OptionsMasterDetailsViewPresenter(services, viewUID);

        protected OptionsMasterDetailsViewPresenter(IServiceProvider services, string viewUID) : base(services, viewUID)
        {
            _applicationSettings = services.Create<IApplicationSettingsDetailsViewPresenter>();
            _emailAccountConfig = services.Create<IEmailAccountConfigDetailsViewPresenter>();
            _autoImportEventConfig = services.Create<IAutoImportEventConfigDetailsViewPresenter>();
            // The import child is not set here, so its commands are not routed to this presenter
            // by this assignment.
            _applicationSettings.ParentCommandTarget = _emailAccountConfig.ParentCommandTarget = this;
            var edit = services.GetService<ICommandManager>().GetCommand(AppCommandID.Edit);
            // The first handler runs Edit and marks the command handled. The second reports the
            // command as enabled whatever the state or tab, so this presenter never disables it.
            CommandTargetBindings.AddBinding(edit, (s, e) => { Edit(); e.Handled = true; }, (s, e) => { e.CommandState = CommandState.Enabled; e.Handled = true; });
            // Each state gets this presenter twice, once as the state machine and once as the
            // actions target, matching the two interfaces it implements.
            StateUnloaded = new MasterDetailsViewUnloadedState(this, this);
            StateIdle = new MasterDetailsViewIdleState(this, this);
            // The starting state is chosen before the machine starts, so it begins in Unloaded.
            SetStartingState(StateUnloaded);
            StartStateMachine();
        }

        /// <summary>
        /// Hides the base View with the typed options view; the cast throws if a view of a
        /// different type is attached.
        /// </summary>
        public new IOptionsMasterDetailsView View => (IOptionsMasterDetailsView)base.View;

        public IMasterDetailsViewState StateUnloaded { get; private set; }

        public IMasterDetailsViewState StateIdle { get; private set; }

        /// <summary>
        /// A typed wrapper over the base state; the getter throws if the current state does not
        /// implement IMasterDetailsViewState.
        /// </summary>
        public new IMasterDetailsViewState CurrentState
        {
            get { return (IMasterDetailsViewState)base.CurrentState; }
            set { base.CurrentState = value; }
        }

        protected override void SetView(IBaseView view)
        {
            // The base attaches the view first, so that the typed View property below returns the
            // new view.
            base.SetView(view);
            // Skipped for a null view, because the child views are read from View.
            if (view != null)
            {
                _applicationSettings.View = View.ApplicationSettingsDetailsView;
                _emailAccountConfig.View = View.EmailAccountConfigDetailsView;
                _autoImportEventConfig.View = View.AutoImportEventConfigDetailsView;
            }
        }

        /// <summary>
        /// Reports success without loading anything; all reading happens in FillView.
        /// </summary>
        public override GetDataFromDatasourceResult GetDataFromDatasource() => GetDataFromDatasourceResult.Ok;

        public override void FillView()
        {
            var db = Services.GetService<Database>();
            // Every call builds a new SettingsDataSource and reads again, so the tabs show what
            // the database holds at that moment.
            _applicationSettings.ShowEntity(new SettingsDataSource<ApplicationSettings>(db).Read());
            _emailAccountConfig.ShowEntity(new SettingsDataSource<EmailAccountConfig>(db).Read());
            // The import tab always receives a null entity here.
            _autoImportEventConfig.ShowEntity(null);
        }

        /// <summary>
        /// Showing the selected entity's details rereads and redraws all three tabs.
        /// </summary>
        public void ShowSelectedEntityDetails() => FillView();

        private void Edit()
        {
            var db = Services.GetService<Database>();
            IEditViewPresenter editor;
            object settings;
            // Any tab other than the email one, the import tab included, goes to the application
            // settings editor.
            if (View.CurrentTabDetailsView == View.EmailAccountConfigDetailsView)
            {
                editor = Services.Create<IEmailAccountConfigEditPresenter>();
                settings = new SettingsDataSource<EmailAccountConfig>(db).Read();
            }
            else
            {
                editor = Services.Create<IApplicationSettingsEditPresenter>();
                settings = new SettingsDataSource<ApplicationSettings>(db).Read();
            }
            // The editor receives the settings object read just above. The callback logs only when
            // the result equals EditViewDialogResult.Success, so a cancelled or failed edit adds
            // no log entry.
            editor.ShowDialog(r =>
            {
                if (EditViewDialogResult.Success.Equals(r))
                    OperatorSession.Log(Services, "Options", "Settings changed");
            }, settings);
            // Refills every tab after the dialog call, whatever its result.
            FillView();
        }

        /// <summary>
        /// Tab changes and refresh are passed to whichever state is current, either Unloaded or
        /// Idle.
        /// </summary>
        public void OnCurrentDetailsTabChanged() => CurrentState.OnCurrentDetailsTabChanged();

        public void OnRefreshCommand() => CurrentState.OnRefreshCommand();
    }
}
