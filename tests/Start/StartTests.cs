/*
 * Starts the whole program as it boots, with a ScreenLoader in place of direct form display, and
 * checks its start-up paths. These are the licence check against real licensing server processes,
 * first-run creation of a SQL Server Compact database, a data source whose file is gone, and the
 * unhandled exception screen. Each test gets its own temporary folder and settings file. It queues
 * on the loader one answer per screen, in the order the program opens them, and each answer drives
 * the real form and asserts on what it shows. Dispose kills every server a test started and
 * deletes the folder.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using Dratara.Application;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.DatabaseConnectionView.Core;
using Dratara.Application.Presenters.DatabaseConnectionView.MsSqlServer;
using Dratara.Application.Presenters.DatabaseConnectionView.MsSqlServerCe;
using Dratara.Application.Presenters.StandardView;
using Dratara.Application.Views.DatabaseConnectionView;
using Dratara.Application.Views.DatabaseConnectionView.Core;
using Dratara.Application.Views.DatabaseConnectionView.MsSqlServerCe.MsSqlServerCeConnectionView;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Presentation.WindowsForms.DatabaseConnectionView;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Tests.Support;
using Dratara.Rcp.Application;
using Dratara.Rcp.Application.Presenters.StandardView;
using Dratara.Rcp.Application.Presenters.StandardView.TrialLicenseOrder;
using Dratara.Rcp.Infrastructure.Data;
using Xunit;

namespace Dratara.Tests.Start
{
    public class StartTests : IDisposable
    {
        /// <summary>
        /// xUnit creates a new instance for each test, so each test gets a fresh folder and its
        /// settings and database files never reach another test.
        /// </summary>
        private readonly string _folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
        private readonly List<Process> _servers = new List<Process>();
        private ScreenLoader _loader;

        public StartTests()
        {
            Directory.CreateDirectory(_folder);
            // This must be set before any App is created, so that settings load from and save to
            // this folder.
            AppSettings.FilePath = Path.Combine(_folder, "Settings.xml");
        }

        public void Dispose()
        {
            foreach (var server in _servers)
            {
                server.Kill();
                server.WaitForExit();
            }
            Directory.Delete(_folder, true);
        }

        /// <summary>
        /// _loader is assigned inside the services callback, so it is usable only once CreateNewApp
        /// has run that callback. Each view interface the tests meet is mapped to its real form,
        /// and each presenter interface is registered with the app's presenter manager, so a screen
        /// opened during start-up becomes a form the queued answers can drive.
        /// </summary>
        private IAppExt CreateApp()
        {
            var app = App.CreateNewApp(services => _loader = new ScreenLoader()
                .Map<IUnhandledExceptionView>(() => new UnhandledExceptionView())
                .Map<ILicensingServerSelectView>(() => new LicensingServerSelectView())
                .Map<ITrialLicenseOrderView>(() => new TrialLicenseOrderView())
                .Map<IDatabaseSchemaMigrationView>(() => new DatabaseSchemaMigrationView())
                .Map<IDataSourceListView>(() => new DataSourceListView())
                .Map<IMsSqlServerCeConnectionView>(() => new MsSqlServerCeConnectionView())
                .Map<IMsSqlServerInstanceListView>(() => new MsSqlServerInstanceListView()));
            var manager = ((Dratara.Application.Services.Core.IServiceProvider)app.ServiceContainer).GetService<IViewPresenterManager>();
            manager.AddPresenterCreator<IUnhandledExceptionViewPresenter>(UnhandledExceptionViewPresenter.PresenterCreatorCallback);
            manager.AddPresenterCreator<ILicensingServerSelectViewPresenter>(LicensingServerSelectViewPresenter.PresenterCreatorCallback);
            manager.AddPresenterCreator<ITrialLicenseOrderViewPresenter>(TrialLicenseOrderViewPresenterEx.PresenterCreatorCallback);
            manager.AddPresenterCreator<IDataSourceListViewPresenter>(DataSourceListViewPresenter.PresenterCreatorCallback);
            manager.AddPresenterCreator<IMsSqlServerCeConnectionViewPresenter>(MsSqlServerCeConnectionViewPresenter.PresenterCreatorCallback);
            manager.AddPresenterCreator<IMsSqlServerInstanceListViewPresenter>(MsSqlServerInstanceListViewPresenter.PresenterCreatorCallback);
            manager.AddPresenterCreator<IDatabaseSchemaMigrationViewPresenter>(CommonDatabaseSchemaMigrationViewPresenter.PresenterCreatorCallback);
            return app;
        }

        /// <summary>
        /// Returns null while the error label is hidden, so a cleared error reads as null rather
        /// than as stale text.
        /// </summary>
        private static string Error(Control view)
        {
            var label = view.Controls["lblError"];
            return label.Visible ? label.Text : null;
        }

        /// <summary>
        /// Joins the text of a control and all its descendants, depth first, with "|" between them;
        /// a form titled A holding labels B and C gives "A|B|C", so a test can search the whole
        /// screen for a sentence.
        /// </summary>
        private static string Text(Control control)
        {
            var text = control.Text;
            foreach (Control child in control.Controls)
                text += "|" + Text(child);
            return text;
        }

        /// <summary>
        /// Binding to port 0 lets the system pick a free loopback port, which is released here and
        /// handed to the server on its command line.
        /// </summary>
        private string StartLicensingServer()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            // The server assembly is run under mono with its output redirected, so the test can
            // read what it logs.
            var server = Process.Start(new ProcessStartInfo("mono", "\"" + typeof(LicensingServer.Program).Assembly.Location + "\" " + port)
            {
                UseShellExecute = false,
                RedirectStandardOutput = true
            });
            _servers.Add(server);
            // Reading the first line blocks until the server reports that it is listening, so the
            // app is not pointed at the server before it accepts connections.
            Assert.StartsWith("Listening", server.StandardOutput.ReadLine());
            return "127.0.0.1:" + port;
        }

        [Fact]
        public void CheckLicense_is_refused_at_every_server_and_by_the_trial_order()
        {
            var first = StartLicensingServer();
            var second = StartLicensingServer();
            // Only the first server is in the settings; the second is reached through the select
            // screen.
            new AppSettings { LicensingServerAddress = first }.Save();
            var app = CreateApp();
            // The select screen opens already showing the refusal from the saved server.
            // ShowError(null) clears that message, so the error read after OK must come from the
            // second server.
            _loader.Answers.Enqueue(view =>
            {
                var select = (ILicensingServerSelectView)view;
                Assert.Equal(first, select.ServerAddress);
                Assert.Contains("grants no licences", Error(view));
                select.ServerAddress = second;
                ((IBaseView)view).ShowError(null);
                AppFixture.Ok(view);
                Assert.Contains("grants no licences", Error(view));
                AppFixture.Cancel(view);
            });
            // The trial order screen is the next to open. Its OK first validates the form, so an
            // empty name gives the name error, and only a filled form is sent on and refused by
            // the server.
            _loader.Answers.Enqueue(view =>
            {
                var order = (ITrialLicenseOrderView)view;
                AppFixture.Ok(view);
                Assert.Contains("Enter your name", Error(view));
                order.CustomerName = "Anna Nowak";
                order.CompanyName = "Test";
                order.Email = "anna@example.com";
                AppFixture.Ok(view);
                Assert.Contains("grants no licences", Error(view));
                AppFixture.Cancel(view);
            });

            // CheckLicense returns false when every route is refused, and every dialog must be
            // closed by then.
            Assert.False(app.CheckLicense());
            Assert.Equal(0, _loader.OpenDialogs);
            // The address typed on the select screen is saved even though that server refused.
            Assert.Equal(second, AppSettings.Load().LicensingServerAddress);
            // The second server logs the licence check and then the trial order it refused;
            // StartsWith allows for the rest of the order line.
            Assert.Equal("Refused: CHECK RCP", _servers[1].StandardOutput.ReadLine());
            Assert.StartsWith("Refused: TRIAL RCP", _servers[1].StandardOutput.ReadLine());
        }

        [Fact]
        public void Init_creates_the_schema_of_a_new_compact_file_then_finds_it_current()
        {
            var file = Path.Combine(_folder, "rcp.sdf");
            var app = CreateApp();
            // The data source list is answered by adding a Compact source, which opens the Compact
            // connection screen as the next answer; CreateNew makes that screen create the file.
            _loader.Answers.Enqueue(view =>
            {
                ((IDataSourceListViewEvents)((IView)view).EventsHandler).OnAddMsSqlServerCeCommand();
                AppFixture.Ok(view);
            });
            _loader.Answers.Enqueue(view =>
            {
                var ce = (IMsSqlServerCeConnectionView)view;
                ce.DataSourceName = "Test";
                ce.FileName = file;
                ce.CreateNew = true;
                AppFixture.Ok(view);
            });
            // A new file has no schema, so the migration screen opens and reports it empty, and
            // its OK creates the schema.
            _loader.Answers.Enqueue(view =>
            {
                Assert.Contains("The database Test is empty.", Text(view));
                AppFixture.Ok(view);
            });

            Assert.True(app.Init());
            var db = ((Dratara.Application.Services.Core.IServiceProvider)app.ServiceContainer).GetService<Database>();
            Assert.Equal(Schema.CurrentVersion, Schema.GetVersion(db));
            Assert.Equal(0, _loader.OpenDialogs);

            // CreateApp replaces _loader, so the answers and Shown below belong to the second app.
            // That app finds the saved source selected and its schema current, so the data source
            // list is the only screen shown.
            var again = CreateApp();
            _loader.Answers.Enqueue(view =>
            {
                Assert.Equal("Test", ((IDataSourceListView)view).SelectedDataSource.Name);
                AppFixture.Ok(view);
            });
            Assert.True(again.Init());
            Assert.Equal(new[] { typeof(IDataSourceListView) }, _loader.Shown);
        }

        [Fact]
        public void A_data_source_whose_file_is_missing_is_reported()
        {
            var file = Path.Combine(_folder, "gone.sdf");
            // LastDataSourceName points at the saved source, and the first OK tries to open it.
            // The file was never created, so the list shows the missing-file error and is
            // cancelled, and Init fails.
            var settings = new AppSettings { LastDataSourceName = "Gone" };
            settings.DataSources.Add(new DataSource { Name = "Gone", ProviderName = DataSource.SqlServerCompactProvider, ConnectionString = "Data Source=" + file });
            settings.Save();
            var app = CreateApp();
            _loader.Answers.Enqueue(view =>
            {
                AppFixture.Ok(view);
                Assert.Equal("The database file " + file + " does not exist.", Error(view));
                AppFixture.Cancel(view);
            });

            Assert.False(app.Init());
        }

        [Fact]
        public void An_unhandled_exception_reaches_its_screen()
        {
            var app = CreateApp();
            string text = null;
            _loader.Answers.Enqueue(view =>
            {
                text = Text(view);
                AppFixture.Ok(view);
            });

            // The thread exception handler is called directly with an exception of known message,
            // and the queued answer captures the screen it opens.
            new GlobalExceptionHandler(app).OnThreadException(this, new ThreadExceptionEventArgs(new InvalidOperationException("The disk is full.")));

            // The bars on both sides make the message the entire text of one control.
            Assert.Contains("|An unexpected error occurred: The disk is full.|", text);
        }
    }
}
