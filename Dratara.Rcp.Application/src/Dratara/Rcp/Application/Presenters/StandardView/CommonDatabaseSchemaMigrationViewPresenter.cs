/*
 * Offers to create or upgrade the database schema for a chosen data source. Callers must use the
 * ShowDialog overload that takes a DataSource: it stores the source and opens a Database on its
 * connection settings before showing the dialog, and both FillView and OnOkCommand rely on those
 * fields. FillView reads the schema version to word the question. OnOkCommand reads the version
 * again, refuses one above Schema.CurrentVersion, and otherwise runs Schema.Upgrade and closes
 * with true.
 */
using System;
using Dratara.Application;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Rcp.Infrastructure.Data;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Rcp.Application.Presenters.StandardView
{
    /// <summary>
    /// Creates the schema in an empty database or upgrades an older one; the result is true once
    /// the schema is current.
    /// </summary>
    public class CommonDatabaseSchemaMigrationViewPresenter : SimpleDialogViewPresenter<IDatabaseSchemaMigrationView>, IDatabaseSchemaMigrationViewPresenter
    {
        /// <summary>
        /// Only ShowDialog sets this field; its Name goes into the message.
        /// </summary>
        private DataSource _dataSource;
        private Database _database;

        public static IBaseViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewUID)
        {
            return new CommonDatabaseSchemaMigrationViewPresenter(services, viewUID);
        }

        protected CommonDatabaseSchemaMigrationViewPresenter(IServiceProvider services, string viewUID) : base(services, viewUID)
        {
        }

        public void ShowDialog(DialogResultCallback resultCallback, DataSource dataSource)
        {
            _dataSource = dataSource;
            _database = new Database(dataSource.ToConnectionStringSettings());
            ShowDialog(resultCallback);
        }

        public override void FillView()
        {
            // Version 0 is taken as an empty database and gets the create question; any other
            // version gets the upgrade question naming both numbers.
            var version = Schema.GetVersion(_database);
            DialogView.Caption = "Database schema";
            DialogView.Message = version == 0
                ? "The database " + _dataSource.Name + " is empty. Create its tables now?"
                : "The database " + _dataSource.Name + " has schema version " + version + "; this program needs version " + Schema.CurrentVersion + ". Back the database up, then upgrade it now?";
        }

        public override void OnOkCommand()
        {
            // The version is read again rather than reused from FillView, so the check sees the
            // database as it is when OK is pressed; on refusal the dialog stays open.
            if (Schema.GetVersion(_database) > Schema.CurrentVersion)
            {
                DialogView.ShowError("The database was made by a newer version of the program and cannot be used by this one.");
                return;
            }
            try
            {
                // If this throws, CloseDialog is skipped and the dialog stays open with the
                // exception message.
                Schema.Upgrade(_database);
                CloseDialog(true);
            }
            catch (Exception e)
            {
                DialogView.ShowError("The schema could not be created or upgraded: " + e.Message);
            }
        }
    }
}
