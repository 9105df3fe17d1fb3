/*
 * Dialog with a write-only message and a write-only details text for an unexpected exception.
 */
namespace Dratara.Application.Views.StandardView.Core
{
    public interface IUnhandledExceptionView : IDialog
    {
        string Message { set; }

        string Details { set; }
    }
}
