using Dratara.Application.Presenters.Core;
using Dratara.Rcp.Domain.Entities;

namespace Dratara.Rcp.Application.Presenters.StandardView.Common
{
    /// <summary>Shows a terminal's channel; OK tries to open it and shows the outcome.</summary>
    public interface ITerminalCommunicationChannelViewPresenter : IBaseViewPresenter
    {
        void ShowDialog(DialogResultCallback resultCallback, Terminal terminal);
    }
}
