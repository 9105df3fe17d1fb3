/*
 * Builds a started program for screen tests along the same first-run path that StartTests checks,
 * then keeps the app, its loader and its services open for the test. Dispose releases forms, app
 * and folder, then fails the test if the loader recorded failures.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Dratara.Application;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.DatabaseConnectionView;
using Dratara.Application.Presenters.DatabaseConnectionView.Core;
using Dratara.Application.Presenters.DatabaseConnectionView.MsSqlServerCe;
using Dratara.Application.Presenters.StandardView;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.DatabaseConnectionView.Core;
using Dratara.Application.Views.DatabaseConnectionView.MsSqlServerCe.MsSqlServerCeConnectionView;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Presentation.WindowsForms.DatabaseConnectionView;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Rcp.Application;
using Dratara.Rcp.Application.Presenters.StandardView;
using Dratara.Rcp.Infrastructure.Data;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;
using Xunit;

namespace Dratara.Tests.Support
{
    /// <summary>
    /// The program as a test starts it behind the licence check: App with a ScreenLoader, Init on
    /// a new SQL Server Compact file in a temporary folder (the data source and schema screens
    /// answered), ready for a job's presenters.
    /// </summary>
    public class AppFixture : IDisposable
    {
        /// <summary>
        /// Public so that tests can place files beside the settings and the database.
        /// </summary>
        public readonly string Folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));

        public AppFixture()
        {
            Directory.CreateDirectory(Folder);
            // Set before CreateNewApp, so this fixture's settings file is the one the app loads
            // and saves.
            AppSettings.FilePath = Path.Combine(Folder, "Settings.xml");
            // Loader is assigned by the callback, and the following lines use it, so they depend
            // on CreateNewApp having run that callback.
            App = Dratara.Rcp.Application.App.CreateNewApp(services => Loader = new ScreenLoader());
            Loader.Map<IDataSourceListView>(() => new DataSourceListView())
                .Map<IMsSqlServerCeConnectionView>(() => new MsSqlServerCeConnectionView())
                .Map<IDatabaseSchemaMigrationView>(() => new DatabaseSchemaMigrationView());
            Presenters.AddPresenterCreator<IDataSourceListViewPresenter>(DataSourceListViewPresenter.PresenterCreatorCallback);
            Presenters.AddPresenterCreator<IMsSqlServerCeConnectionViewPresenter>(MsSqlServerCeConnectionViewPresenter.PresenterCreatorCallback);
            Presenters.AddPresenterCreator<IDatabaseSchemaMigrationViewPresenter>(CommonDatabaseSchemaMigrationViewPresenter.PresenterCreatorCallback);
            // The three answers match, in order, the screens Init opens on first run. On the data
            // source list a Compact source is added, the connection screen creates rcp.sdf, and OK
            // on the schema screen creates the schema.
            Loader.Answers.Enqueue(view =>
            {
                ((IDataSourceListViewEvents)((IView)view).EventsHandler).OnAddMsSqlServerCeCommand();
                Ok(view);
            });
            Loader.Answers.Enqueue(view =>
            {
                var ce = (IMsSqlServerCeConnectionView)view;
                ce.DataSourceName = "Test";
                ce.FileName = Path.Combine(Folder, "rcp.sdf");
                ce.CreateNew = true;
                Ok(view);
            });
            Loader.Answers.Enqueue(Ok);
            // A failed Init throws, so no test runs against an app without a database.
            if (!App.Init())
                throw new InvalidOperationException("Init failed");
        }

        public IAppExt App { get; }

        public ScreenLoader Loader { get; private set; }

        public IServiceProvider Services => App.ServiceContainer;

        public IViewPresenterManager Presenters => Services.GetService<IViewPresenterManager>();

        public Database Database => Services.GetService<Database>();

        /// <summary>
        /// Ok and Cancel raise the dialog commands on the view's events handler, which must
        /// implement IDialogEvents, without clicking any button.
        /// </summary>
        public static void Ok(Control view) => ((IDialogEvents)((IView)view).EventsHandler).OnOkCommand();

        public static void Cancel(Control view) => ((IDialogEvents)((IView)view).EventsHandler).OnCancelCommand();

        /// <summary>
        /// Cleanup runs before the failure check, so a failing assertion still leaves forms
        /// disposed and the app closed; a folder still held open is left behind rather than failing
        /// the test.
        /// </summary>
        public void Dispose()
        {
            foreach (var form in Loader.Documents)
                form.Dispose();
            App.Close();
            try { Directory.Delete(Folder, true); } catch (IOException) { }
            Assert.Empty(Loader.Failures);
        }
    }
}
