/*
 * Add presenter type for RCPPoint terminals, adding nothing to IAddViewPresenter.
 */
using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Rcp.Application.Presenters.StandardView
{
    public interface IRCPPointTerminalAddViewPresenter : IAddViewPresenter
    {
    }
}
