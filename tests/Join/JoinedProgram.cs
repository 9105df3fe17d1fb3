/*
 * Builds the whole program once per test in a new temporary folder and leaves it running with its
 * main window shown. The constructor queues one answer for each dialog that Init and Run open, in
 * the order those dialogs appear, and then asserts that both calls return true. Tests drive the
 * program through Click, Document and the service accessors. Dispose tears everything down and
 * then asserts that every queued answer was used.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using Dratara.Application;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.DatabaseConnectionView.Core;
using Dratara.Application.Views.DatabaseConnectionView.MsSqlServerCe.MsSqlServerCeConnectionView;
using Dratara.Application.Views.StandardView.Common;
using Dratara.Rcp.Application.Views.WorkModeSelection;
using Dratara.Rcp.Domain.Enumerations;
using Dratara.Rcp.Infrastructure.Data;
using Dratara.Rcp.Presentation.WindowsForms;
using Dratara.Tests.Support;
using Xunit;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;
using MainWindow = Dratara.Rcp.Presentation.WindowsForms.Views.MainView;

namespace Dratara.Tests.Join
{
    /// <summary>
    /// The program as Program.Main runs it, behind the licence check: App with the real ViewLoader
    /// callback and Program's registrations, Init on a new SQL Server Compact file, Run with admin
    /// logged in, and the main window shown. Its dialogs are modal; Answers answers them.
    /// </summary>
    public sealed class JoinedProgram : IDisposable
    {
        /// <summary>
        /// A GUID folder under the temp path, so two runs never share the settings file or the
        /// database file.
        /// </summary>
        public readonly string Folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));

        /// <summary>
        /// Answers are handed to modal dialogs in queue order. Expect fills the queue, and Dispose
        /// checks that its Unanswered is empty.
        /// </summary>
        public readonly ModalAnswers Answers = new ModalAnswers();

        /// <summary>
        /// The login parameter replaces only the fourth queued answer, so a test can answer the
        /// login dialog its own way. The default logs in as admin with the password admin.
        /// </summary>
        public JoinedProgram(Action<Control> login = null)
        {
            Directory.CreateDirectory(Folder);
            // This runs before CreateNewApp because the path is static: every later read or save
            // of the settings then uses this run's folder.
            AppSettings.FilePath = Path.Combine(Folder, "Settings.xml");
            App = Dratara.Rcp.Application.App.CreateNewApp(ViewLoader.CreatorCallback);
            Registrations.Register(App);
            // The answers must be queued before Init because each modal dialog needs its answer
            // waiting when it opens. The first answer runs the add-SQL-Server-Compact command on
            // the data source list and confirms it. The second fills the new connection with name
            // Test, file rcp.sdf and CreateNew.
            Expect(v => { ((IDataSourceListViewEvents)((IView)v).EventsHandler).OnAddMsSqlServerCeCommand(); AppFixture.Ok(v); },
                v => AddCompactFile(v, "Test", "rcp.sdf"),
                AppFixture.Ok,
                login ?? (v => LogIn(v, "admin")),
                v => { ((IWorkModeSelectionView)v).SelectedWorkMode = WorkMode.RcpMasterWorkModeTypes.Standalone; AppFixture.Ok(v); });
            // Both calls must succeed before the main view can be read from the loader.
            Assert.True(App.Init());
            Assert.True(App.Run());
            // The main view comes from the real ViewLoader. The service container is then adapted
            // to the Standalone work mode chosen above, before the window is shown.
            Main = Loader.MainView;
            App.CustomizeServiceContainerToWorkMode();
            Main.Show();
            // Lets the shown window process its pending messages before a test starts clicking.
            DoEvents();
        }

        public IAppExt App { get; }

        public MainWindow Main { get; }

        public IServiceProvider Services => App.ServiceContainer;

        /// <summary>
        /// This cast holds because App was created with ViewLoader.CreatorCallback.
        /// </summary>
        public ViewLoader Loader => (ViewLoader)Services.GetService<IViewLoader>();

        public Database Database => Services.GetService<Database>();

        /// <summary>
        /// The login name is fixed to admin and only the password varies, so the constructor's
        /// login parameter can try a wrong password.
        /// </summary>
        public static void LogIn(Control view, string password)
        {
            ((ILoginView)view).OperatorLogin = "admin";
            ((ILoginView)view).Password = password;
            AppFixture.Ok(view);
        }

        /// <summary>
        /// The file is placed in Folder so that Dispose deletes it with the rest. CreateNew asks
        /// for a new database file rather than an existing one.
        /// </summary>
        public void AddCompactFile(Control view, string name, string file)
        {
            var ce = (IMsSqlServerCeConnectionView)view;
            ce.DataSourceName = name;
            ce.FileName = Path.Combine(Folder, file);
            ce.CreateNew = true;
            AppFixture.Ok(view);
        }

        /// <summary>
        /// Answers are appended after any that are still waiting, so they are used only after
        /// those. Returning this lets calls chain.
        /// </summary>
        public JoinedProgram Expect(params Action<Control>[] answers)
        {
            foreach (var answer in answers)
                Answers.Answers.Enqueue(answer);
            return this;
        }

        /// <summary>Runs a main window command, as its ribbon item clicked, and lets the windows it opens show.</summary>
        public void Click(string item)
        {
            ((BarItem)typeof(MainWindow).GetField(item, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(Main)).PerformClick();
            // The ribbon item is read from the private instance field of that name on MainWindow,
            // so a name that is not such a field throws before any click.
            DoEvents();
        }

        /// <summary>
        /// Returns the text of the first control named lblError anywhere under the view, whether or
        /// not it is visible.
        /// </summary>
        public static string Error(Control view) => ModalAnswers.All(view).First(c => c.Name == "lblError").Text;

        /// <summary>The last view of that type shown in a tab of the main window.</summary>
        public T Document<T>() where T : Control =>
            Main.MdiChildren.SelectMany(ModalAnswers.All).OfType<T>().Last();

        /// <summary>
        /// Several passes let messages posted while earlier ones were handled run as well.
        /// </summary>
        public static void DoEvents()
        {
            for (var i = 0; i < 5; i++)
                System.Windows.Forms.Application.DoEvents();
        }

        /// <summary>
        /// The folder is deleted only after App.Close, and an IOException from a file still in use
        /// is swallowed. The Unanswered check comes last so that all cleanup has run even when
        /// answers were left over.
        /// </summary>
        public void Dispose()
        {
            Answers.Dispose();
            Main.Dispose();
            App.Close();
            try { Directory.Delete(Folder, true); } catch (IOException) { }
            Assert.Empty(Answers.Unanswered);
        }
    }
}
