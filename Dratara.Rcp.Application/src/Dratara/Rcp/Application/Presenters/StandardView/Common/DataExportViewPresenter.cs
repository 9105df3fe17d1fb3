/*
 * Asks for a file name and exports the event log from the database to that file. OnOkCommand keeps
 * the dialog open with a message when no name is given or the export throws. It closes the dialog
 * only after EventLogEntryFile.Export returns, passing that return value as the dialog result.
 */
using System;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView;
using Dratara.Rcp.Application.Views.StandardView.Core;
using Dratara.Rcp.Infrastructure.Data;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Rcp.Application.Presenters.StandardView.Common
{
    public class DataExportViewPresenter : SimpleDialogViewPresenter<IDataExportView>, IDataExportViewPresenter
    {
        public static IBaseViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewUID) => new DataExportViewPresenter(services, viewUID);

        protected DataExportViewPresenter(IServiceProvider services, string viewUID) : base(services, viewUID)
        {
        }

        /// <summary>
        /// Makes the base ShowDialog public for callers that hold this presenter or its interface.
        /// </summary>
        public new void ShowDialog(DialogResultCallback resultCallback) => base.ShowDialog(resultCallback);

        public override void FillView() => DialogView.Caption = "Export the event log";

        public override void OnOkCommand()
        {
            // A name made only of whitespace counts as empty.
            if (string.IsNullOrWhiteSpace(DialogView.FileName))
            {
                DialogView.ShowError("Choose the file to export the events to.");
                return;
            }
            try
            {
                CloseDialog(EventLogEntryFile.Export(Services.GetService<Database>(), DialogView.FileName));
            }
            catch (Exception e)
            {
                DialogView.ShowError("The events could not be exported: " + e.Message);
            }
        }
    }
}
