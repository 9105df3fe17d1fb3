/*
 * Extra terminal list commands beyond the common list ones: open the communication channel, search
 * for terminals, and recover events.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Rcp.Application.Views.StandardView
{
    public interface ITerminalListViewEvents : IListViewEvents
    {
        void OnCommunicationChannelCommand();
        void OnResearchTerminalsCommand();
        void OnRecoveryEventsCommand();
    }
}
