/*
 * A dialog that reads the events stored on a chosen terminal and adds the missing ones to the
 * event log. The overload with a terminal ID stores that ID so that FillView can preselect it. On
 * OK, every event read through the attached device is matched to an employee card and an event
 * type by number and code. It is skipped when either is unknown or the same entry already exists.
 * All outcomes, including the final count, are shown through the view's error area.
 */
using System;
using System.Linq;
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
        /// <summary>
        /// This message is shown when the dialog opens and the view reports no attached device.
        /// </summary>
        private const string NoDevice = "No terminal device is attached to this computer: the events cannot be recovered.";

        public static IBaseViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewUID) => new RecoveryEventsViewPresenter(services, viewUID);

        protected RecoveryEventsViewPresenter(IServiceProvider services, string viewUID) : base(services, viewUID)
        {
        }

        /// <summary>
        /// This is set only by the ShowDialog overload below and is read in FillView. It stays null
        /// when the plain ShowDialog is used.
        /// </summary>
        private int? _terminalID;

        public void ShowDialog(DialogResultCallback resultCallback, int? terminalID)
        {
            // The ID is stored before the dialog is shown, because showing it is what leads to
            // FillView reading the ID.
            _terminalID = terminalID;
            ShowDialog(resultCallback);
        }

        public override void FillView()
        {
            DialogView.Caption = "Recovery of events";
            DialogView.FillTerminals(new DataService<Terminal>(Services.GetService<Database>()).GetAll());
            DialogView.TerminalID = _terminalID;
            // The dialog stays open without a device. OK is still allowed and would fail when
            // reading.
            if (!DialogView.IsDeviceAttached)
                DialogView.ShowError(NoDevice);
        }

        /// <summary>Adds to the event log the terminal's events not yet in it whose card and event type are known, and says how many.</summary>
        public override void OnOkCommand()
        {
            if (DialogView.TerminalID == null)
            {
                DialogView.ShowError("Choose the terminal whose events are to be recovered.");
                return;
            }
            var db = Services.GetService<Database>();
            // The terminal is loaded again from the database by the chosen ID, to get the settings
            // passed to ReadEvents below.
            var terminal = new DataService<Terminal>(db).Get(DialogView.TerminalID.Value);
            var log = new EventLogEntryDataService(db);
            var added = 0;
            try
            {
                foreach (var read in DialogView.ReadEvents(TerminalRules.Channel(terminal), terminal.TerminalTAID))
                {
                    // Cards are matched by number and event types by code. When duplicates exist,
                    // the first match is taken.
                    var card = new DataService<EmployeeCard>(db).GetWhere("Number", read.CardNumber).FirstOrDefault();
                    var type = new DataService<EventType>(db).GetWhere("Code", read.EventCode).FirstOrDefault();
                    // An event is skipped if the employee already has an entry at the same time
                    // with the same event type. Running the recovery twice on the same terminal
                    // therefore adds 0 entries the second time.
                    if (card == null || type == null || log.GetWhere("EmployeeID", card.EmployeeID).Any(e => e.LoggedOn == read.LoggedOn && e.EventTypeID == type.ID))
                        continue;
                    // Each entry records the terminal it was read from and the employee who owns
                    // the card.
                    log.Add(new EventLogEntry { EmployeeID = card.EmployeeID, EventTypeID = type.ID, TerminalID = terminal.ID, LoggedOn = read.LoggedOn });
                    added++;
                }
            }
            catch (Exception e)
            {
                DialogView.ShowError("The events could not be recovered: " + e.Message);
                return;
            }
            // The count includes only new entries. For example, 10 events read, of which 3 have
            // unknown cards and 2 are already logged, give "5 event(s)".
            DialogView.ShowError(added + " event(s) were added to the event log.");
        }
    }
}
