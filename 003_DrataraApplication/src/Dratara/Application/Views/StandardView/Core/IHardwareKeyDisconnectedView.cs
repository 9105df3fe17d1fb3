namespace Dratara.Application.Views.StandardView.Core
{
    public interface IHardwareKeyDisconnectedView : ISimpleDialogView
    {
        string Message { set; }
    }
}
