namespace Dratara.Application.Views.StandardView.Core
{
    public interface IUnlinkingRelatedObjectExceptionView : ISimpleDialogView
    {
        string Message { set; }

        string[] LogEntries { set; }
    }
}
