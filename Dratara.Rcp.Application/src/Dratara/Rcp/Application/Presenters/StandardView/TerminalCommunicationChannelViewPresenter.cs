/*
 * Tries to reach a terminal over its channel and reports the outcome in the dialog's status text.
 * The terminal must be stored through ShowDialog(callback, terminal) before the dialog fills,
 * because FillView and OnOkCommand both read _terminal. Each OK makes a fresh attempt and closes
 * the port or connection straight away.
 */
using System;
using System.IO.Ports;
using System.Net.Sockets;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView;
using Dratara.Rcp.Application.Presenters.StandardView.Common;
using Dratara.Rcp.Application.Views.StandardView;
using Dratara.Rcp.Domain.Entities;
using Dratara.Rcp.Domain.Enumerations;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Rcp.Application.Presenters.StandardView
{
    /// <summary>OK opens the terminal's channel (its IP address and port, or its COM port) and shows whether it answered.</summary>
    public class TerminalCommunicationChannelViewPresenter : SimpleDialogViewPresenter<ITerminalCommunicationChannelView>, ITerminalCommunicationChannelViewPresenter
    {
        private Terminal _terminal;

        public static IBaseViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewUID) => new TerminalCommunicationChannelViewPresenter(services, viewUID);

        protected TerminalCommunicationChannelViewPresenter(IServiceProvider services, string viewUID) : base(services, viewUID)
        {
        }

        public void ShowDialog(DialogResultCallback resultCallback, Terminal terminal)
        {
            _terminal = terminal;
            ShowDialog(resultCallback);
        }

        public override void FillView()
        {
            DialogView.Caption = "Communication channel";
            DialogView.ButtonOkText = "Connect";
            DialogView.ButtonCancelText = "Close";
            DialogView.FillControls(_terminal.TerminalTAID + " " + _terminal.Name, TerminalRules.Channel(_terminal));
        }

        public override void OnOkCommand()
        {
            var channel = TerminalRules.Channel(_terminal);
            try
            {
                // A serial terminal counts as reachable when its port, such as COM3, opens;
                // nothing is sent over it.
                if (_terminal.CommunicationType == (byte)CommunicationType.SerialPort)
                {
                    using (var port = new SerialPort(channel))
                        port.Open();
                }
                else
                {
                    // Connects with the stored address and port, not with the channel text. Wait
                    // returns false when 3000 ms pass without a connection, and that is turned
                    // into a TimeoutException.
                    using (var client = new TcpClient())
                        if (!client.ConnectAsync(_terminal.CommunicationIPAddress, _terminal.CommunicationIPPortNumber).Wait(3000))
                            throw new TimeoutException("No answer in 3 seconds.");
                }
                DialogView.Status = "Connected to " + channel + ".";
            }
            catch (Exception e)
            {
                // GetBaseException unwraps the AggregateException thrown by Wait, so the status
                // shows the inner error's own message.
                DialogView.Status = "Cannot connect to " + channel + ": " + (e.GetBaseException().Message);
            }
        }
    }
}
