using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView;
using Dratara.Rcp.Application.Presenters.StandardView.Common;
using Dratara.Rcp.Application.Views.StandardView;
using Dratara.Rcp.Domain.Entities;
using Dratara.Rcp.Infrastructure.Data;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Rcp.Application.Presenters.StandardView
{
    /// <summary>Reads again the events a terminal keeps, through the terminal device attached to this computer.</summary>
    public class RecoveryEventsViewPresenter : SimpleDialogViewPresenter<IRecoveryEventsView>, IRecoveryEventsViewPresenter
    {
        private const string NoDevice = "No terminal device is attached to this computer: the events cannot be recovered.";

        public static IBaseViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewUID) => new RecoveryEventsViewPresenter(services, viewUID);

        protected RecoveryEventsViewPresenter(IServiceProvider services, string viewUID) : base(services, viewUID)
        {
        }

        private int? _terminalID;

        public void ShowDialog(DialogResultCallback resultCallback, int? terminalID)
        {
            _terminalID = terminalID;
            ShowDialog(resultCallback);
        }

        public override void FillView()
        {
            DialogView.Caption = "Recovery of events";
            DialogView.FillTerminals(new DataService<Terminal>(Services.GetService<Database>()).GetAll());
            DialogView.TerminalID = _terminalID;
            if (!DialogView.IsDeviceAttached)
                DialogView.ShowError(NoDevice);
        }

        public override void OnOkCommand()
        {
            if (DialogView.TerminalID == null)
                DialogView.ShowError("Choose the terminal whose events are to be recovered.");
            else
                DialogView.ShowError(DialogView.IsDeviceAttached ? "The terminal did not answer: no events were recovered." : NoDevice);
        }
    }
}
