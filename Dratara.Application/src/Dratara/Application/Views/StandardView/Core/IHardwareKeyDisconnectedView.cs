/*
 * Dialog with a write-only message about the disconnected hardware key.
 */
namespace Dratara.Application.Views.StandardView.Core
{
    public interface IHardwareKeyDisconnectedView : IDialog
    {
        string Message { set; }
    }
}
