/*
 * Manages the data-source list held in AppSettings. The dialog shows every entry and preselects
 * the one used last. The add commands open a connection dialog and merge its result into the list
 * by name, saving the settings at once. OK checks that the selected source connects, records it as
 * last used, and returns it as the dialog result.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.DatabaseConnectionView.MsSqlServer;
using Dratara.Application.Presenters.DatabaseConnectionView.MsSqlServerCe;
using Dratara.Application.Presenters.StandardView;
using Dratara.Application.Views.DatabaseConnectionView.Core;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Application.Presenters.DatabaseConnectionView.Core
{
    /// <summary>
    /// The data sources remembered in the settings file: pick, add or remove one.
    /// </summary>
    public class DataSourceListViewPresenter : SimpleDialogViewPresenter<IDataSourceListView>, IDataSourceListViewPresenter, IDataSourceListViewEvents
    {
        /// <summary>
        /// Registered with ViewPresenterManager as the creator for this presenter's interface. The
        /// constructor is protected, so instances come only from here or from subclasses.
        /// </summary>
        public static IBaseViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewUID)
        {
            return new DataSourceListViewPresenter(services, viewUID);
        }

        protected DataSourceListViewPresenter(IServiceProvider services, string viewUID) : base(services, viewUID)
        {
        }

        /// <summary>
        /// Looked up on every access rather than cached, so each use sees the current AppSettings
        /// service instance.
        /// </summary>
        private AppSettings Settings => Services.GetService<AppSettings>();

        public new void ShowDialog(DialogResultCallback resultCallback)
        {
            base.ShowDialog(resultCallback);
        }

        public override void FillView()
        {
            DialogView.Caption = "Data sources";
            DialogView.FillDataSources(Settings.DataSources);
            // Find returns null when no entry has the remembered name, and then nothing is
            // selected.
            DialogView.SelectedDataSource = Settings.DataSources.Find(d => d.Name == Settings.LastDataSourceName);
        }

        public void OnAddMsSqlServerCommand()
        {
            Services.GetService<IViewPresenterManager>().CreatePresenterInstance<IMsSqlServerConnectionViewPresenter>().ShowDialog(Add);
        }

        public void OnAddMsSqlServerCeCommand()
        {
            Services.GetService<IViewPresenterManager>().CreatePresenterInstance<IMsSqlServerCeConnectionViewPresenter>().ShowDialog(Add);
        }

        /// <summary>
        /// Receives the connection dialog's result. A cancel, or any result that is not a
        /// DataSource, is ignored.
        /// </summary>
        private void Add(object result)
        {
            var dataSource = result as DataSource;
            if (dataSource == null)
                return;
            // Removing by name first means adding a name that already exists replaces that entry,
            // which keeps names unique. For example, re-adding "Main" drops the old "Main" and
            // appends the new one at the end.
            Settings.DataSources.RemoveAll(d => d.Name == dataSource.Name);
            Settings.DataSources.Add(dataSource);
            Settings.Save();
            DialogView.FillDataSources(Settings.DataSources);
            DialogView.SelectedDataSource = dataSource;
        }

        public void OnRemoveCommand()
        {
            // Remove returns false when nothing is selected (null) or when the item is not in the
            // list. In that case nothing is saved or refilled.
            if (Settings.DataSources.Remove(DialogView.SelectedDataSource))
            {
                Settings.Save();
                DialogView.FillDataSources(Settings.DataSources);
            }
        }

        public override void OnOkCommand()
        {
            var dataSource = DialogView.SelectedDataSource;
            // GetConnectionError returns null on success and otherwise a message, which is shown
            // while the dialog stays open.
            var error = dataSource == null ? "Select a data source." : dataSource.GetConnectionError();
            if (error != null)
            {
                DialogView.ShowError(error);
                return;
            }
            // Remembered so that FillView preselects this source next time.
            Settings.LastDataSourceName = dataSource.Name;
            Settings.Save();
            CloseDialog(dataSource);
        }
    }
}
