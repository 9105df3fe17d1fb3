using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using Dratara.Application.Presenters.ActiveDirectoryIntegrationView;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.NavigationView.Core;
using Dratara.Application.Presenters.StandardView.Common;
using Dratara.Application.Services.LookAndFeel;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Common;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Presentation.WindowsForms.Common;
using Dratara.Rcp.Application.Presenters.MainView;
using Dratara.Rcp.Application.Presenters.NavigationView;
using Dratara.Rcp.Application.Presenters.StandardView;
using Dratara.Rcp.Application.Presenters.StandardView.Options.OptionsMasterDetails.Presenter;
using Dratara.Rcp.Application.Presenters.TreeView;
using Dratara.Rcp.Application.Presenters.WorkModeSelection;
using Dratara.Rcp.Application.Views.MainView;
using Dratara.Rcp.Application.Views.NavigationView;
using Dratara.Rcp.Application.Views.StandardView;
using Dratara.Rcp.Application.Views.StandardView.Options.OptionsMasterDetails;
using Dratara.Rcp.Application.Views.WorkModeSelection;
using Dratara.Rcp.Domain.Entities;
using Dratara.Rcp.Domain.Enumerations;
using Dratara.Rcp.Infrastructure.Data;
using Dratara.Rcp.Presentation.WindowsForms.Views;
using Dratara.Rcp.Presentation.WindowsForms.Views.Standard.Options;
using Dratara.Rcp.Presentation.WindowsForms.Views.Standard.Options.ApplicationSettings;
using Dratara.Rcp.Presentation.WindowsForms.Views.Standard.Options.EmailAccountConfig;
using Dratara.Rcp.Presentation.WindowsForms.Views.StartPage;
using Dratara.Rcp.Presentation.WindowsForms.Views.WorkModeSelection;
using Dratara.Tests.Support;
using Xunit;

namespace Dratara.Tests.MainView
{
    public class MainViewTests
    {
        /// <summary>The program behind the licence check with the main window's presenters registered as Program.cs does.</summary>
        private static AppFixture Start()
        {
            var f = new AppFixture();
            f.App.ServiceContainer.AddService<ILookAndFeelService>(new LookAndFeelService());
            var p = f.Presenters;
            p.AddPresenterCreator<ILoginViewPresenter>(LoginViewPresenter.PresenterCreatorCallback);
            p.AddPresenterCreator<IWorkModeSelectionViewPresenter>(WorkModeSelectionViewPresenter.PresenterCreatorCallback);
            p.AddPresenterCreator<IMainViewPresenter>(MainViewPresenter.PresenterCreatorCallback);
            p.AddPresenterCreator<IStartPageViewPresenter>(StartPageViewPresenter.ControllerCreatorCallback);
            p.AddPresenterCreator<IConfigurationTreeViewPresenter>(ConfigurationTreeViewPresenter.PresenterCreatorCallback);
            p.AddPresenterCreator<IAdministrationTreeViewPresenter>(AdministrationTreeViewPresenter.PresenterCreatorCallback);
            p.AddPresenterCreator<ISystemNavigationViewPresenter>(SystemNavigationViewPresenter.ControllerCreatorCallback);
            p.AddPresenterCreator<IOptionsMasterDetailsViewPresenter>(OptionsMasterDetailsViewPresenter.PresenterCreatorCallback);
            p.AddPresenterCreator<IEmailAccountConfigDetailsViewPresenter>(EmailAccountConfigDetailsViewPresenter.PresenterCreatorCallback);
            p.AddPresenterCreator<IEmailAccountConfigEditPresenter>(EmailAccountConfigEditPresenter.PresenterCreatorCallback);
            p.AddPresenterCreator<IApplicationSettingsDetailsViewPresenter>(ApplicationSettingsDetailsViewPresenter.PresenterCreatorCallback);
            p.AddPresenterCreator<IApplicationSettingsEditPresenter>(ApplicationSettingsEditPresenter.PresenterCreatorCallback);
            p.AddPresenterCreator<IDomainUsersListViewPresenter>(DomainUsersListViewPresenter.PresenterCreatorCallback);
            p.AddPresenterCreator<IRcpOperatorMasterDetailsViewPresenter>(RcpOperatorMasterDetailsViewPresenter.PresenterCreatorCallback);
            p.AddPresenterCreator<IOperatorGroupAssignedListViewPresenter>(OperatorGroupAssignedListViewPresenter.PresenterCreatorCallback);
            p.AddPresenterCreator<IOperatorListViewPresenter>(OperatorListViewPresenter.PresenterCreatorCallback);
            p.AddPresenterCreator<IOperatorDetailsViewPresenter>(RcpOperatorDetailsViewPresenter.PresenterCreatorCallback);
            p.AddPresenterCreator<IOperatorRoleAssignedListViewPresenter>(OperatorRoleAssignedListViewPresenter.PresenterCreatorCallback);
            p.AddPresenterCreator<IRoleMasterDetailsViewPresenter>(RoleMasterDetailsViewPresenter.PresenterCreatorCallback);
            p.AddPresenterCreator<IRoleListViewPresenter>(RoleListViewPresenter.PresenterCreatorCallback);
            p.AddPresenterCreator<IRoleDetailsViewPresenter>(RoleDetailsViewPresenter.PresenterCreatorCallback);
            p.AddPresenterCreator<ICommandPermissionAssignedListViewPresenter>(RcpCommandPermissionAssignedListViewPresenter.PresenterCreatorCallback);
            f.Loader.Map<ILoginView>(() => new LoginView())
                .Map<IWorkModeSelectionView>(() => new WorkModeSelectionView())
                .Map<IMainView>(() => new Dratara.Rcp.Presentation.WindowsForms.Views.MainView())
                .Map<IStartPageView>(() => new StartPageTileView())
                .Map<ISystemNavigationView>(() => new SystemNavigationView())
                .Map<IOptionsMasterDetailsView>(() => new OptionsMasterDetailsView())
                .Map<IApplicationSettingsEditView>(() => new ApplicationSettingsEditView())
                .Map<IEmailAccountConfigEditView>(() => new EmailAccountConfigEditView())
                .Map<IOperatorMasterDetailsView>(() => new RcpOperatorMasterDetailsView())
                .Map<IRoleMasterDetailsView>(() => new RoleMasterDetailsView());
            return f;
        }

        /// <summary>Logs the administrator in and shows the main window that App.Run opened.</summary>
        private static Form Run(AppFixture f)
        {
            f.Loader.Answers.Enqueue(v =>
            {
                ((ILoginView)v).OperatorLogin = "admin";
                ((ILoginView)v).Password = "admin";
                AppFixture.Ok(v);
            });
            f.Loader.Answers.Enqueue(v => { ((IWorkModeSelectionView)v).SelectedWorkMode = WorkMode.RcpMasterWorkModeTypes.Standalone; AppFixture.Ok(v); });
            Assert.True(f.App.Run());
            var main = f.Loader.MainForm;
            f.Loader.Documents.Add(main);
            main.Show();
            System.Windows.Forms.Application.DoEvents();
            return main;
        }

        private static IEnumerable<Control> All(Control c) => c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(All(x)));

        private static T View<T>(AppFixture f) => f.Loader.Documents.SelectMany(d => All(d)).OfType<T>().Last();

        private static BarItem Item(Form main, string name) => (BarItem)main.GetType().GetField(name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(main);

        private static string Error(Control view) => All(view).First(c => c.Name == "lblError" && c.Visible).Text;

        private static IOptionsMasterDetailsView OpenOptions(AppFixture f)
        {
            var presenter = f.Presenters.CreatePresenterInstance<IOptionsMasterDetailsViewPresenter>();
            presenter.ShowView();
            return (IOptionsMasterDetailsView)presenter.View;
        }

        private static void Edit(IView details) => ((Dratara.Application.Views.StandardView.Core.IDetailsViewEvents)details.EventsHandler).OnEditCommand();

        [Fact]
        public void MainWindowShowsTheSessionAndItsCommandOpensTheOperatorListAsATab()
        {
            using (var f = Start())
            {
                var main = Run(f);

                Assert.Equal("Operator: admin", Item(main, "bOperator").Caption);
                Assert.Equal(MainViewPresenter.NotLicensedText, Item(main, "btnLicensingServiceStatus").SuperTip.ToString());
                Assert.Contains(typeof(ISystemNavigationView), f.Loader.Shown);
                Assert.Same(main, View<StartPageTileView>(f).FindForm().MdiParent);

                Item(main, "btnOperators").PerformClick();
                Item(main, "btnOperators").PerformClick();

                var list = View<RcpOperatorMasterDetailsView>(f);
                Assert.Same(main, list.FindForm().MdiParent);
                Assert.Single(f.Loader.Shown, typeof(IOperatorMasterDetailsView));
                var rows = (System.Collections.IEnumerable)All(list).OfType<GridControl>().First().DataSource;
                Assert.Contains("admin", rows.Cast<object>().Select(r => r.GetType().GetProperty("Login").GetValue(r)));
            }
        }
    }
}
