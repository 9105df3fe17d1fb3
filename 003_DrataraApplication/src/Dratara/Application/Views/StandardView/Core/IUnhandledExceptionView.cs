namespace Dratara.Application.Views.StandardView.Core
{
    public interface IUnhandledExceptionView : ISimpleDialogView
    {
        string Message { set; }

        string Details { set; }
    }
}
