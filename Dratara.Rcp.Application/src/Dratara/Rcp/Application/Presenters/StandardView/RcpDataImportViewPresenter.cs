/*
 * Runs a simple file dialog that imports events into the event log of the Database service through
 * EventLogEntryFile.Import. OK checks that a file name was entered, imports the file and closes
 * the dialog with the import's result. On any failure the error is shown and the dialog stays
 * open.
 */
using System;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView;
using Dratara.Application.Presenters.StandardView.Common;
using Dratara.Application.Views.StandardView.Common;
using Dratara.Rcp.Infrastructure.Data;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Rcp.Application.Presenters.StandardView
{
    /// <summary>Imports into the event log a file that the event log export wrote.</summary>
    public class RcpDataImportViewPresenter : SimpleDialogViewPresenter<IDataImportView>, IDataImportViewPresenter
    {
        public static IBaseViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewUID) => new RcpDataImportViewPresenter(services, viewUID);

        protected RcpDataImportViewPresenter(IServiceProvider services, string viewUID) : base(services, viewUID)
        {
        }

        /// <summary>
        /// Hides the inherited ShowDialog with a member that only forwards to it.
        /// </summary>
        public new void ShowDialog(DialogResultCallback resultCallback) => base.ShowDialog(resultCallback);

        public override void FillView() => DialogView.Caption = "Import events";

        public override void OnOkCommand()
        {
            // This is checked before the database is touched; a name of only spaces counts as
            // missing.
            if (string.IsNullOrWhiteSpace(DialogView.FileName))
            {
                DialogView.ShowError("Choose the file to import the events from.");
                return;
            }
            try
            {
                CloseDialog(EventLogEntryFile.Import(Services.GetService<Database>(), DialogView.FileName));
            }
            catch (Exception e)
            {
                // Any exception is caught here, so the message is shown and the dialog stays open
                // for another try.
                DialogView.ShowError("The events could not be imported: " + e.Message);
            }
        }
    }
}
