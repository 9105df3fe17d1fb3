/*
 * Checks the automatic import of event log files from a folder. The first test saves the folder
 * through the configuration dialog and runs AutoImportEventService. It then checks the folder, the
 * log and the per-file results grid. The second test writes the configuration straight to the
 * database and invokes the main window's timer tick by hand. It then checks the status button's
 * caption and the results dialog that the button opens. Both tests export one stored entry into
 * gate.txt and delete it before the import, so the log contents after the run depend on that file.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Rcp.Application.Presenters.StandardView;
using Dratara.Rcp.Application.Services;
using Dratara.Rcp.Application.Views.StandardView;
using Dratara.Rcp.Domain.Entities;
using Dratara.Rcp.Infrastructure.Data;
using Dratara.Rcp.Presentation.WindowsForms.Views;
using Dratara.Rcp.Presentation.WindowsForms.Views.Standard.Options;
using Dratara.Tests.Support;
using Xunit;

namespace Dratara.Tests.Events
{
    public class AutoImportEventTests
    {
        [Fact]
        public void EventFilesOfTheChosenFolderAreImportedAndTheirResultsShown()
        {
            using (var f = new AppFixture())
            {
                // These presenter creators let CreatePresenterInstance and the edit command build
                // the details, edit and results presenters this test reaches.
                f.Presenters.AddPresenterCreator<IAutoImportEventConfigDetailsViewPresenter>(AutoImportEventConfigDetailsViewPresenter.PresenterCreatorCallback);
                f.Presenters.AddPresenterCreator<IAutoImportEventConfigEditPresenter>(AutoImportEventConfigEditPresenter.PresenterCreatorCallback);
                f.Presenters.AddPresenterCreator<IAutoImportEventResultsPresenter>(AutoImportEventResultsPresenter.PresenterCreatorCallback);
                // The mappings make the dialogs real WinForms views, so the queued answers can
                // cast them and set their properties.
                f.Loader.Map<IAutoImportEventConfigEditView>(() => new AutoImportEventConfigEditView())
                    .Map<IAutoImportEventResultsView>(() => new AutoImportEventResultsView());
                var folder = Path.Combine(f.Folder, "in");
                Directory.CreateDirectory(folder);
                // The entry is saved, exported into gate.txt and then deleted, so after the run
                // the log reflects what the import of that file left.
                var smith = EventLogTests.AddEmployee(f, "1", "Smith");
                var log = new EventLogEntryDataService(f.Database);
                var entry = new EventLogEntry { EmployeeID = smith.ID, EventTypeID = EventLogTests.AddEventType(f, "IN", "Entry").ID, LoggedOn = new DateTime(2026, 3, 2, 8, 0, 0) };
                log.Add(entry);
                EventLogEntryFile.Export(f.Database, Path.Combine(folder, "gate.txt"));
                log.Delete(entry);
                // other.txt holds plain text rather than an export, so the run meets one file that
                // it must reject and report.
                File.WriteAllText(Path.Combine(folder, "other.txt"), "not events");

                // The details view sits in a shown form so that its controls exist before
                // ShowEntity and the edit command use them.
                var details = f.Presenters.CreatePresenterInstance<IAutoImportEventConfigDetailsViewPresenter>();
                using (var form = new Form())
                {
                    var view = new AutoImportEventConfigDetailsView { Dock = DockStyle.Fill };
                    details.View = view;
                    form.Controls.Add(view);
                    form.Show();
                    details.ShowEntity(null);
                    string error = null;
                    // The queued answer drives the edit dialog that OnEditCommand opens. The first
                    // OK has import enabled but no folder and must be refused, leaving its message
                    // in lblError. The second OK follows setting FolderPath and is expected to
                    // save.
                    f.Loader.Answers.Enqueue(v =>
                    {
                        var edit = (AutoImportEventConfigEditView)v;
                        edit.IsEnabled = true;
                        AppFixture.Ok(v);
                        error = v.Controls.OfType<DevExpress.XtraEditors.LabelControl>().Single(l => l.Name == "lblError").Text;
                        edit.FolderPath = folder;
                        AppFixture.Ok(v);
                    });
                    ((IDetailsViewEvents)view.EventsHandler).OnEditCommand();

                    Assert.Equal("Choose the folder whose event files are imported.", error);
                    // GetConfig reads the configuration back from the database, proving the dialog
                    // stored the folder and did not only hold it in the view.
                    Assert.Equal(folder, AutoImportEventService.GetConfig(f.Database).FolderPath);
                }

                // The run reports 2, matching the two files placed in the folder, the rejected one
                // included.
                Assert.Equal(2, AutoImportEventService.Run(f.Database));
                // No file is left in the folder after the run, whether it was imported or
                // rejected.
                Assert.Empty(Directory.GetFiles(folder));
                Assert.Single(log.GetAll());

                AutoImportEventResult[] shown = null;
                f.Loader.Answers.Enqueue(v =>
                {
                    // The grid sits one level below the view's own controls, so only the children
                    // of its direct child controls are searched.
                    var grid = v.Controls.OfType<Control>().SelectMany(c => c.Controls.OfType<DevExpress.XtraGrid.GridControl>()).Single();
                    shown = ((System.Collections.Generic.IList<AutoImportEventResult>)grid.DataSource).ToArray();
                    AppFixture.Ok(v);
                });
                f.Presenters.CreatePresenterInstance<IAutoImportEventResultsPresenter>().ShowDialog(r => { });
                // Each file gets its own result row: gate.txt counts its one entry, and other.txt
                // carries the rejection message instead.
                Assert.Equal(1, shown.Single(r => r.FileName == "gate.txt").ImportedCount);
                Assert.Equal("The file is not an event log export.", shown.Single(r => r.FileName == "other.txt").Error);
            }
        }

        [Fact]
        public void MainWindowTimerImportsWhenEnabledAndItsButtonShowsTheResults()
        {
            // MainViewTests.Start prepares a fixture in which the main window can be run.
            using (var f = MainView.MainViewTests.Start())
            {
                f.Presenters.AddPresenterCreator<IAutoImportEventResultsPresenter>(AutoImportEventResultsPresenter.PresenterCreatorCallback);
                f.Loader.Map<IAutoImportEventResultsView>(() => new AutoImportEventResultsView());
                var main = MainView.MainViewTests.Run(f);
                var button = MainView.MainViewTests.Item(main, "btnAutomaticImportRCPEventsInfo");
                // The configuration has not been enabled yet, so the caption reports that import
                // is off.
                Assert.Equal("Automatic import of events is off", button.Caption);

                var folder = Path.Combine(f.Folder, "in");
                Directory.CreateDirectory(folder);
                var log = new EventLogEntryDataService(f.Database);
                var entry = new EventLogEntry { EmployeeID = EventLogTests.AddEmployee(f, "1", "Smith").ID, EventTypeID = EventLogTests.AddEventType(f, "IN", "Entry").ID, LoggedOn = new DateTime(2026, 3, 2, 8, 0, 0) };
                log.Add(entry);
                EventLogEntryFile.Export(f.Database, Path.Combine(folder, "gate.txt"));
                log.Delete(entry);
                // The configuration is enabled and pointed at the folder through DataService,
                // without the dialog, so the timer tick finds it ready.
                var config = AutoImportEventService.GetConfig(f.Database);
                config.IsEnabled = true;
                config.FolderPath = folder;
                new DataService<AutoImportEventConfig>(f.Database).Update(config);

                ((Dratara.Rcp.Application.Presenters.MainView.MainViewPresenter)((Dratara.Rcp.Application.Views.MainView.IMainView)main).EventsHandler).OnAutoImportTimerTick();

                // The tick was invoked directly on the presenter, so its import has finished by
                // the time the log and caption are checked.
                Assert.Single(log.GetAll());
                // The caption now reports the imported file count; StartsWith leaves the rest of
                // the caption unchecked.
                Assert.StartsWith("Automatic import of events: 1 file(s) imported", button.Caption);
                AutoImportEventResult[] shown = null;
                f.Loader.Answers.Enqueue(v =>
                {
                    var grid = v.Controls.OfType<Control>().SelectMany(c => c.Controls.OfType<DevExpress.XtraGrid.GridControl>()).Single();
                    shown = ((System.Collections.Generic.IList<AutoImportEventResult>)grid.DataSource).ToArray();
                    AppFixture.Ok(v);
                });
                button.PerformClick();
                // Clicking the button opens the results of the timer's run, which saw only
                // gate.txt.
                Assert.Equal("gate.txt", shown.Single().FileName);
            }
        }
    }
}
