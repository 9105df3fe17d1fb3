/*
 * Tests the main window's commands on a program set up by MainViewTests.Start and started by
 * MainViewTests.Run: database dump, switching data source, closing the current tab, the inactivity
 * logout, and the remote support and update commands. Where a command would open a file dialog or
 * a message box, the test maps IMainView to AnsweredMainView before Run. The main window Run
 * creates then returns a fixed file name and records messages instead of blocking. Commands are
 * fired either as ribbon clicks or directly through the presenter obtained from the view's
 * EventsHandler.
 */
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using Dratara.Application;
using Dratara.Application.Views.Core;
using Dratara.Rcp.Application.Presenters.MainView;
using Dratara.Rcp.Application.Views.MainView;
using Dratara.Rcp.Infrastructure.Data;
using Dratara.Rcp.Presentation.WindowsForms.Views;
using Dratara.Tests.Support;
using Xunit;

namespace Dratara.Tests.MainView
{
    public class MainViewCommandsTests
    {
        /// <summary>The main window with the save-file dialog and message boxes answered by the test.</summary>
        private class AnsweredMainView : Dratara.Rcp.Presentation.WindowsForms.Views.MainView, IMainView
        {
            /// <summary>
            /// Returned as the chosen dump file. It stays null when a test does not set it.
            /// </summary>
            public string DumpFile;
            /// <summary>
            /// Info and warning messages in the order they were shown. Tests compare the whole
            /// list.
            /// </summary>
            public readonly List<string> Messages = new List<string>();
            /// <summary>
            /// These explicit implementations re-implement IMainView on the subclass. Calls made
            /// through the interface reach these members instead of MainView's own dialogs.
            /// </summary>
            string IMainView.ChooseDatabaseDumpFile(string fileName) => DumpFile;
            void IMainView.ShowInfo(string message) => Messages.Add(message);
            void IMainView.ShowWarning(string message) => Messages.Add(message);
        }

        /// <summary>
        /// The view's EventsHandler is its presenter, so this cast lets a test fire a command
        /// without a ribbon click.
        /// </summary>
        private static IMainViewEvents Events(Form main) => (IMainViewEvents)((IMainView)main).EventsHandler;

        [Fact]
        public void DatabaseDumpCopiesTheCompactFileAndTheCopyIsReadable()
        {
            using (var f = MainViewTests.Start())
            {
                var view = new AnsweredMainView { DumpFile = Path.Combine(f.Folder, "dump.sdf") };
                // The mapping is set before Run, so the main window that Run creates is this
                // answered subclass.
                f.Loader.Map<IMainView>(() => view);
                var main = MainViewTests.Run(f);

                MainViewTests.Item(main, "barButtonCreateDatabaseBackup").PerformClick();

                // Exactly one info message, naming the chosen file.
                Assert.Equal(new[] { "The database was saved to " + view.DumpFile + "." }, view.Messages);
                // Opens the copy as a separate SQL Server Compact database. Finding the admin
                // login in it shows that the copy holds the data.
                var copy = new Database(new ConnectionStringSettings("Dump", "Data Source=" + view.DumpFile, Database.SqlServerCompactProvider));
                Assert.Equal("admin", copy.Scalar("SELECT [Login] FROM [Operator] WHERE [Login] = @p0", "admin"));
            }
        }

        [Fact]
        public void DatabaseDumpToAnUnwritablePlaceShowsTheMessage()
        {
            using (var f = MainViewTests.Start())
            {
                // The folder "missing" is never created, so the dump cannot be written there.
                var view = new AnsweredMainView { DumpFile = Path.Combine(f.Folder, "missing", "dump.sdf") };
                f.Loader.Map<IMainView>(() => view);
                MainViewTests.Run(f);

                Events(view).OnDatabaseDumpCommand();

                // One message that mentions the missing folder, and no file left at the target
                // path.
                Assert.Contains("missing", Assert.Single(view.Messages));
                Assert.False(File.Exists(view.DumpFile));
            }
        }

        [Fact]
        public void DataSourceMenuListsTheRememberedSourcesAndChoosingOneRestartsOnIt()
        {
            using (var f = MainViewTests.Start())
            {
                var main = MainViewTests.Run(f);
                var settings = f.Services.GetService<AppSettings>();
                // The second source is added after Run, so the submenu must build its list when it
                // pops up.
                settings.DataSources.Add(new DataSource { Name = "Other", ProviderName = DataSource.SqlServerCompactProvider, ConnectionString = "Data Source=other.sdf" });
                var restarted = false;
                f.App.AppRestart += (s, e) => restarted = true;

                Events(main).OnAvailableConnectionsSubMenuPopup();

                var items = ((BarSubItem)MainViewTests.Item(main, "barSubItemAvailableConnections")).ItemLinks.Cast<BarItemLink>().Select(l => l.Item).ToList();
                Assert.Equal(new[] { "Test", "Other" }, items.Select(i => i.Caption));
                // The first item, Test, is the source in use, and it is disabled.
                Assert.False(items[0].Enabled);
                items[1].PerformClick();
                Assert.True(restarted);
                // The settings are loaded anew rather than taken from the service instance, so the
                // chosen name must have been saved.
                Assert.Equal("Other", AppSettings.Load().LastDataSourceName);
            }
        }

        [Fact]
        public void CloseCurrentDocumentClosesTheActiveTabButNotTheStartPage()
        {
            using (var f = MainViewTests.Start())
            {
                var main = MainViewTests.Run(f);
                // A snapshot of the MDI children Run opened, taken before Operators is added.
                var before = main.MdiChildren;
                MainViewTests.Item(main, "btnOperators").PerformClick();
                System.Windows.Forms.Application.DoEvents();
                // The operators form is the one child that is not in the snapshot.
                var operators = main.MdiChildren.Except(before).Single();
                operators.Activate();

                // Fired twice: the first call closes Operators, and the second finds only the
                // earlier children left and must close none of them.
                Events(main).OnCloseCurrentDocumentCommand();
                Events(main).OnCloseCurrentDocumentCommand();

                Assert.True(operators.IsDisposed);
                Assert.Equal(before, main.MdiChildren);
            }
        }

        [Fact]
        public void LogoutOnInactivityChosenIsKeptAndShownByTheNextMainWindow()
        {
            using (var f = MainViewTests.Start())
            {
                var main = MainViewTests.Run(f);

                ((BarEditItem)MainViewTests.Item(main, "cmbLogoutOnWorkstationInactivity")).EditValue = "15";

                // Setting the combo's value saves it at once; it is read back here straight from
                // the database.
                Assert.Equal("15", new SettingsDataSource<Dratara.Rcp.Domain.Entities.ApplicationSettings>(f.Database).Read().LogoutOnWorkstationInactivity);
                // A second presenter builds a new main window with the same services, as the next
                // session would.
                var next = f.Presenters.CreatePresenterInstance<IMainViewPresenter>();
                next.ShowView();
                var nextMain = (Form)next.View;
                // Registered in the loader's Documents, as Run does for the first window.
                f.Loader.Documents.Add(nextMain);
                nextMain.Show();
                Assert.Equal("15", ((IMainView)nextMain).LogoutOnWorkstationInactivity);
            }
        }

        [Fact]
        public void InactivityForTheChosenMinutesLogsOutButInputKeepsTheSession()
        {
            using (var f = MainViewTests.Start())
            {
                var main = MainViewTests.Run(f);
                var logouts = 0;
                f.App.AppRestart += (s, e) => logouts++;
                ((BarEditItem)MainViewTests.Item(main, "cmbLogoutOnWorkstationInactivity")).EditValue = "5";
                // The events handler is the concrete MainViewPresenter, whose tick method the test
                // calls directly, one call per idle minute.
                var presenter = (MainViewPresenter)Events(main);
                // A mouse-move message (WM_MOUSEMOVE, 0x200) aimed at the main window.
                var mouseMove = Message.Create(main.Handle, 0x200, System.IntPtr.Zero, System.IntPtr.Zero);

                // Four ticks make four idle minutes, one short of the 5 chosen.
                for (var minute = 1; minute <= 4; minute++)
                    presenter.OnInactivityTimerTick();
                ((IMessageFilter)main).PreFilterMessage(ref mouseMove);
                // Four more ticks make 4 minutes since the input, still below 5. Without the
                // reset, the count would already have reached 5 on the fifth tick overall.
                for (var minute = 1; minute <= 4; minute++)
                    presenter.OnInactivityTimerTick();
                Assert.Equal(0, logouts);
                // The fifth tick after the input reaches 5 and restarts the app exactly once.
                presenter.OnInactivityTimerTick();
                Assert.Equal(1, logouts);
            }
        }

        [Fact]
        public void RemoteSupportAndUpdatesSayTheServiceIsNotAvailable()
        {
            using (var f = MainViewTests.Start())
            {
                var view = new AnsweredMainView();
                f.Loader.Map<IMainView>(() => view);
                var main = MainViewTests.Run(f);

                MainViewTests.Item(main, "barBtnRemoteSupport").PerformClick();
                MainViewTests.Item(main, "barBtnCheckUpdates").PerformClick();

                // Both commands report the same not-available text, in the order they were
                // clicked.
                Assert.Equal(new[] { MainViewPresenter.ServiceNotAvailableText, MainViewPresenter.ServiceNotAvailableText }, view.Messages);
            }
        }
    }
}
