/*
 * Dialog showing a terminal and its channel as strings, with a write-only status text the caller
 * can update.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Rcp.Application.Views.StandardView
{
    public interface ITerminalCommunicationChannelView : IDialog
    {
        void FillControls(string terminal, string channel);
        string Status { set; }
    }
}
