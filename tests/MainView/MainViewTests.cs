/*
 * Tests the main window and the screens it opens, on an AppFixture set up the way the program
 * registers its presenters. Start binds presenter interfaces to their creator callbacks and maps
 * view interfaces to concrete Windows Forms views. Run queues the login and work mode answers,
 * runs the app and shows the main window it created. Private helpers walk the control tree to find
 * views, ribbon items and visible error labels, so tests check what a user would see on screen.
 * The tests cover the session captions, the navigation trees, start page tiles, application and
 * e-mail settings, permissions by role, language, and the acceptance tests that send a message.
 */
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
using Dratara.Rcp.Application.Presenters.StandardView.AcceptanceTests;
using Dratara.Rcp.Application.Presenters.StandardView.Options.OptionsMasterDetails.Presenter;
using Dratara.Rcp.Application.Presenters.TreeView;
using Dratara.Rcp.Application.Presenters.WorkModeSelection;
using Dratara.Rcp.Application.Views.MainView;
using Dratara.Rcp.Application.Views.NavigationView;
using Dratara.Rcp.Application.Views.StandardView;
using Dratara.Rcp.Application.Views.StandardView.AcceptanceTests;
using Dratara.Rcp.Application.Views.StandardView.Options.OptionsMasterDetails;
using Dratara.Rcp.Application.Views.WorkModeSelection;
using Dratara.Domain.Security.Entities;
using Dratara.Rcp;
using Dratara.Rcp.Domain.Entities;
using Dratara.Rcp.Domain.Enumerations;
using Dratara.Rcp.Infrastructure.Data;
using Dratara.Rcp.Presentation.WindowsForms.Views;
using Dratara.Rcp.Presentation.WindowsForms.Views.Standard.AcceptanceTests;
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
        internal static AppFixture Start()
        {
            // Each call builds a new fixture, so tests share no services, loader mappings or
            // database.
            var f = new AppFixture();
            // Registered before any view is created, since the views shown later may ask the
            // container for it.
            f.App.ServiceContainer.AddService<ILookAndFeelService>(new LookAndFeelService());
            var p = f.Presenters;
            // Each presenter interface is bound to a static creator callback. The acceptance tests
            // presenter is left out here and added by the one test that needs it.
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
            p.AddPresenterCreator<IAutoImportEventConfigDetailsViewPresenter>(AutoImportEventConfigDetailsViewPresenter.PresenterCreatorCallback);
            p.AddPresenterCreator<IAutoImportEventConfigEditPresenter>(AutoImportEventConfigEditPresenter.PresenterCreatorCallback);
            p.AddPresenterCreator<IDomainUsersListViewPresenter>(DomainUsersListViewPresenter.PresenterCreatorCallback);
            p.AddPresenterCreator<IRcpOperatorMasterDetailsViewPresenter>(RcpOperatorMasterDetailsViewPresenter.PresenterCreatorCallback);
            p.AddPresenterCreator<IOperatorGroupAssignedListViewPresenter>(OperatorGroupAssignedListViewPresenter.PresenterCreatorCallback);
            p.AddPresenterCreator<IOperatorListViewPresenter>(OperatorListViewPresenter.PresenterCreatorCallback);
            // The generic operator details and command permission interfaces are served by the Rcp
            // presenters.
            p.AddPresenterCreator<IOperatorDetailsViewPresenter>(RcpOperatorDetailsViewPresenter.PresenterCreatorCallback);
            p.AddPresenterCreator<IOperatorRoleAssignedListViewPresenter>(OperatorRoleAssignedListViewPresenter.PresenterCreatorCallback);
            p.AddPresenterCreator<IRoleMasterDetailsViewPresenter>(RoleMasterDetailsViewPresenter.PresenterCreatorCallback);
            p.AddPresenterCreator<IRoleListViewPresenter>(RoleListViewPresenter.PresenterCreatorCallback);
            p.AddPresenterCreator<IRoleDetailsViewPresenter>(RoleDetailsViewPresenter.PresenterCreatorCallback);
            p.AddPresenterCreator<ICommandPermissionAssignedListViewPresenter>(RcpCommandPermissionAssignedListViewPresenter.PresenterCreatorCallback);
            // Only the views these tests open are mapped. Each factory makes a new view on every
            // request, and Map returns the loader so that calls chain.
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
        internal static Form Run(AppFixture f, string login = "admin", string password = "admin")
        {
            // Queued before Run because the login and work mode dialogs are modal; they are
            // answered in this order.
            f.Loader.Answers.Enqueue(v =>
            {
                ((ILoginView)v).OperatorLogin = login;
                ((ILoginView)v).Password = password;
                AppFixture.Ok(v);
            });
            f.Loader.Answers.Enqueue(v => { ((IWorkModeSelectionView)v).SelectedWorkMode = WorkMode.RcpMasterWorkModeTypes.Standalone; AppFixture.Ok(v); });
            // Run must succeed before MainForm is set.
            Assert.True(f.App.Run());
            var main = f.Loader.MainForm;
            // Adding the main form to Documents lets View<T> find screens opened as its MDI
            // children, because those forms sit inside the form's MdiClient control.
            f.Loader.Documents.Add(main);
            main.Show();
            // Lets the shown window process its pending messages before a test reads from it.
            System.Windows.Forms.Application.DoEvents();
            return main;
        }

        /// <summary>
        /// Depth-first, with each child listed before its descendants. The control passed in is not
        /// included, and a control without children gives an empty sequence.
        /// </summary>
        private static IEnumerable<Control> All(Control c) => c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(All(x)));

        /// <summary>
        /// Takes the last match across all documents, so after a screen is reopened its newest
        /// instance is returned. Last throws when no view of that type exists.
        /// </summary>
        private static T View<T>(AppFixture f) => f.Loader.Documents.SelectMany(d => All(d)).OfType<T>().Last();

        /// <summary>
        /// GetField on MainView finds only fields declared on that type, but GetValue also works on
        /// a subclass instance such as AnsweredMainView.
        /// </summary>
        internal static BarItem Item(Form main, string name) => (BarItem)typeof(Dratara.Rcp.Presentation.WindowsForms.Views.MainView).GetField(name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(main);

        /// <summary>
        /// Unlike JoinedProgram.Error, this takes only a visible lblError, so a hidden label is
        /// skipped. It throws when none is visible.
        /// </summary>
        private static string Error(Control view) => All(view).First(c => c.Name == "lblError" && c.Visible).Text;

        private static IOptionsMasterDetailsView OpenOptions(AppFixture f)
        {
            // Options is opened straight from its presenter, with no ribbon click, and its view is
            // returned so tests can reach the details views of its tabs.
            var presenter = f.Presenters.CreatePresenterInstance<IOptionsMasterDetailsViewPresenter>();
            presenter.ShowView();
            return (IOptionsMasterDetailsView)presenter.View;
        }

        /// <summary>
        /// Fires the edit command on a details view's presenter. The edit dialog is modal, so its
        /// answer must already be queued.
        /// </summary>
        private static void Edit(IView details) => ((Dratara.Application.Views.StandardView.Core.IDetailsViewEvents)details.EventsHandler).OnEditCommand();

        [Fact]
        public void MainWindowShowsTheSessionAndItsCommandOpensTheOperatorListAsATab()
        {
            using (var f = Start())
            {
                var main = Run(f);

                // The caption names the logged-in operator.
                Assert.Equal("Operator: admin", Item(main, "bOperator").Caption);
                // The tests run without a licence, so the status tip shows the not-licensed text.
                Assert.Equal(MainViewPresenter.NotLicensedText, Item(main, "btnLicensingServiceStatus").SuperTip.ToString());
                Assert.Contains(typeof(ISystemNavigationView), f.Loader.Shown);
                // The start page opens inside the main window as an MDI child.
                Assert.Same(main, View<StartPageTileView>(f).FindForm().MdiParent);

                // Clicked twice; the Single below shows that the second click did not show another
                // operator list.
                Item(main, "btnOperators").PerformClick();
                Item(main, "btnOperators").PerformClick();

                var list = View<RcpOperatorMasterDetailsView>(f);
                Assert.Same(main, list.FindForm().MdiParent);
                Assert.Single(f.Loader.Shown, typeof(IOperatorMasterDetailsView));
                // The grid's data source is read as plain objects, and Login is taken by
                // reflection so the row type need not be known here.
                var rows = (System.Collections.IEnumerable)All(list).OfType<GridControl>().First().DataSource;
                Assert.Contains("admin", rows.Cast<object>().Select(r => r.GetType().GetProperty("Login").GetValue(r)));
            }
        }

        [Fact]
        public void NavigationTreesListThePermittedScreensAndANodeOpensItsScreen()
        {
            using (var f = Start())
            {
                Run(f);
                var navigation = View<SystemNavigationView>(f);
                // By control order, the first tree is the configuration tree and the last is the
                // administration tree.
                var configuration = All(navigation).OfType<System.Windows.Forms.TreeView>().First();
                var administration = All(navigation).OfType<System.Windows.Forms.TreeView>().Last();

                // The top nodes are expanded and messages pumped before their children are read.
                configuration.Nodes[0].Expand();
                administration.Nodes[0].Expand();
                System.Windows.Forms.Application.DoEvents();

                // For admin, the child nodes match ScreenCommands.ConfigurationScreens exactly,
                // including order.
                Assert.Equal(ScreenCommands.ConfigurationScreens.Select(s => s.Name), configuration.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text));
                // Selecting the Roles node and raising double-click on the view's own tree node
                // must open Roles as a tab of the main form.
                administration.SelectedNode = administration.Nodes[0].Nodes.Cast<TreeNode>().Single(n => n.Text == "Roles");
                ((IBaseTreeNodeViewEvents)navigation.AdministrationTreeView.SelectedNode.EventsHandler).OnMouseDoubleClick();

                Assert.Contains(typeof(IRoleMasterDetailsView), f.Loader.Shown);
                Assert.Same(f.Loader.MainForm, View<RoleMasterDetailsView>(f).FindForm().MdiParent);
            }
        }

        [Fact]
        public void StartPageTileOpensItsScreen()
        {
            using (var f = Start())
            {
                Run(f);
                var tiles = All(View<StartPageTileView>(f)).OfType<SimpleButton>().ToList();
                // Tiles appear in ScreenCommands.StartPageTiles order, each captioned with its
                // name.
                Assert.Equal(ScreenCommands.StartPageTiles.Select(t => t.Name), tiles.Select(t => t.Text));

                tiles.Single(t => t.Text == "Options").PerformClick();

                Assert.Same(f.Loader.MainForm, View<OptionsMasterDetailsView>(f).FindForm().MdiParent);
            }
        }

        [Fact]
        public void TwoApplicationSettingsChangedAreSavedAndShownAgainAfterARestart()
        {
            using (var f = Start())
            {
                var options = OpenOptions(f);
                // The answer for the modal edit dialog ticks every check box on it and then
                // confirms.
                f.Loader.Answers.Enqueue(v =>
                {
                    foreach (var check in All(v).OfType<CheckEdit>())
                        check.Checked = true;
                    AppFixture.Ok(v);
                });
                Edit(options.CurrentTabDetailsView);
                View<OptionsMasterDetailsView>(f).FindForm().Close();

                // The two check boxes stand for these two settings, read back from the database.
                var settings = new SettingsDataSource<ApplicationSettings>(f.Database).Read();
                Assert.True(settings.CheckUpdatesBeforeStart && settings.WinterSummerTime);
                var shown = All((Control)OpenOptions(f).ApplicationSettingsDetailsView).OfType<CheckEdit>().ToList();
                // The reopened screen shows exactly two check boxes, both ticked.
                Assert.Equal(2, shown.Count);
                Assert.All(shown, c => Assert.True(c.Checked));
            }
        }

        [Fact]
        public void EmailAccountRefusesAnInvalidAddressThenIsSaved()
        {
            using (var f = Start())
            {
                var options = OpenOptions(f);
                // Tab index 1 holds the e-mail account, so CurrentTabDetailsView then returns its
                // details view.
                All(View<OptionsMasterDetailsView>(f)).OfType<DevExpress.XtraTab.XtraTabControl>().First().SelectedIndex = 1;
                f.Loader.Answers.Enqueue(v =>
                {
                    var view = (IEmailAccountConfigEditView)v;
                    view.ServerSMTP = "localhost";
                    view.Port = "2525";
                    // An address without @ comes first; it must be refused while the dialog stays
                    // open.
                    view.EmailAdress = "rcp at example";
                    AppFixture.Ok(v);
                    // Error reads only a visible lblError, so this shows the message is on screen.
                    Assert.Equal(EmailAccountConfigEditPresenter.InvalidEmailAddressText, Error(v));
                    // After correcting the address, a second Ok saves it and closes the dialog.
                    view.EmailAdress = "rcp@example.com";
                    AppFixture.Ok(v);
                });
                Edit(options.CurrentTabDetailsView);

                var account = new SettingsDataSource<EmailAccountConfig>(f.Database).Read();
                // The port typed as text "2525" is stored as the number 2525.
                Assert.Equal(new object[] { "localhost", 2525, "rcp@example.com" }, new object[] { account.ServerSMTP, account.Port, account.EmailAddress });
                // The details view shows the new address once the dialog has closed.
                Assert.Contains("rcp@example.com", All((Control)options.EmailAccountConfigDetailsView).OfType<TextEdit>().Select(t => t.Text));
            }
        }

        [Fact]
        public void ScreensTheOperatorsRolesDoNotPermitAreLeftOutOrDisabledOrHidden()
        {
            using (var f = Start())
            {
                // A role that permits only the employees and options commands, and an operator
                // named clerk who holds only that role.
                var security = new SecurityDataService(f.Database);
                var role = new Role { Name = "Clerks" };
                security.Roles.Add(role);
                security.Permit(role.ID, (int)RcpCommands.ShowAllEmployees);
                security.Permit(role.ID, (int)RcpCommands.OptionsCommand);
                var clerk = new Operator { Login = "clerk", Name = "Clerk", PasswordHash = PasswordHasher.Hash("pass") };
                security.Operators.Add(clerk);
                security.AssignRole(clerk.ID, role.ID);

                // Logs in as clerk, so every check below reflects the role's permissions.
                var main = Run(f, "clerk", "pass");
                var configuration = All(View<SystemNavigationView>(f)).OfType<System.Windows.Forms.TreeView>().First();
                configuration.Nodes[0].Expand();

                // Only Employees remains among the configuration screens.
                Assert.Equal(new[] { "Employees" }, configuration.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text));
                // The start page tiles are filtered the same way.
                Assert.Equal(new[] { "Employees", "Options" }, All(View<StartPageTileView>(f)).OfType<SimpleButton>().Select(t => t.Text));
                var operators = Item(main, "btnOperators");
                // By default, a ribbon command the role does not permit is disabled but stays
                // visible.
                Assert.False(operators.Enabled);
                Assert.False(Item(main, "barButtonCreateDatabaseBackup").Enabled);
                Assert.Equal(BarItemVisibility.Always, operators.Visibility);
                ((BarCheckItem)Item(main, "chkHideUnsupportedOptions")).Checked = true;
                ((IMainViewEvents)((IMainView)main).EventsHandler).OnUnsupportedOptionsVisibleStyleChanged();
                // After hiding is turned on and its change event fired, the forbidden item is
                // hidden, while Options, which the role permits, stays enabled.
                Assert.Equal(BarItemVisibility.Never, operators.Visibility);
                Assert.True(Item(main, "barButtonItemOptions").Enabled);
            }
        }

        [Fact]
        public void LanguageChosenIsKeptInTheSettingsAndShownByTheNextMainWindow()
        {
            using (var f = Start())
            {
                // The UI culture is restored in finally, since choosing a language may change the
                // thread's culture and later tests on the same thread would see it.
                var culture = System.Threading.Thread.CurrentThread.CurrentUICulture;
                try
                {
                    var main = Run(f);
                    ((BarEditItem)Item(main, "cmbLanguages")).EditValue = "pl";
                    // Setting the combo's value saves the culture name at once.
                    Assert.Equal("pl", new SettingsDataSource<ApplicationSettings>(f.Database).Read().CultureName);

                    // A second main window, built by a new presenter, must show the stored
                    // language.
                    var next = f.Presenters.CreatePresenterInstance<IMainViewPresenter>();
                    next.ShowView();
                    var nextMain = (Form)next.View;
                    f.Loader.Documents.Add(nextMain);
                    nextMain.Show();
                    Assert.Equal("pl", ((IMainView)nextMain).CultureName);
                }
                finally
                {
                    System.Threading.Thread.CurrentThread.CurrentUICulture = culture;
                }
            }
        }

        [Fact]
        public void AcceptanceTestsSendATestMessageThroughTheEmailAccount()
        {
            using (var f = Start())
            using (var smtp = new SmtpServer())
            {
                // Registered only here, since no other test opens this screen.
                f.Presenters.AddPresenterCreator<IAcceptanceTestsViewPresenter>(AcceptanceTestsViewPresenter.PresenterCreatorCallback);
                f.Loader.Map<IAcceptanceTestsView>(() => new AcceptanceTestsView());
                // Port 0 makes the system pick a free loopback port. The listener is stopped right
                // away so nothing listens there, and the licensing check aimed at that port fails
                // with "cannot be reached".
                var free = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
                free.Start();
                f.Services.GetService<Dratara.Application.AppSettings>().LicensingServerAddress = "localhost:" + ((System.Net.IPEndPoint)free.LocalEndpoint).Port;
                free.Stop();
                // The e-mail account is pointed at the local SMTP server's port.
                var accounts = new SettingsDataSource<EmailAccountConfig>(f.Database);
                var account = accounts.Read();
                account.ServerSMTP = "localhost";
                account.Port = smtp.Port;
                account.EmailAddress = "rcp@example.com";
                accounts.Update(account);
                var presenter = f.Presenters.CreatePresenterInstance<IAcceptanceTestsViewPresenter>();
                presenter.ShowView();

                // The view's only button runs all the acceptance checks.
                All((Control)presenter.View).OfType<SimpleButton>().Single().PerformClick();

                // Results keyed by check name, taken from each item's text and its second column.
                var results = All((Control)presenter.View).OfType<ListView>().Single().Items.Cast<ListViewItem>().ToDictionary(i => i.Text, i => i.SubItems[1].Text);
                Assert.Equal(AcceptanceTestsViewPresenter.PassedText, results["Database schema"]);
                Assert.Equal(AcceptanceTestsViewPresenter.PassedText, results["E-mail account"]);
                Assert.Contains("cannot be reached", results["Licensing server"]);
                // Lines is read under a lock on itself, since the list may be written from another
                // thread.
                lock (smtp.Lines)
                {
                    Assert.Contains("RCPT TO:<rcp@example.com>", smtp.Lines);
                    Assert.Contains("Subject: Dratara RCP acceptance test", smtp.Lines);
                }
            }
        }
    }
}
