/*
 * Dialog with a write-only message and a list of unlinking log entries.
 */
namespace Dratara.Application.Views.StandardView.Core
{
    public interface IUnlinkingRelatedObjectExceptionView : IDialog
    {
        string Message { set; }

        string[] LogEntries { set; }
    }
}
