/*
 * Moves values between a Terminal and the add form. ReadControls returns nothing, so values reach
 * the caller only through the Terminal passed in.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Rcp.Domain.Entities;

namespace Dratara.Rcp.Application.Views.StandardView
{
    public interface IRCPPointTerminalAddView : IAddView
    {
        void FillControls(Terminal terminal);
        void ReadControls(Terminal terminal);
    }
}
