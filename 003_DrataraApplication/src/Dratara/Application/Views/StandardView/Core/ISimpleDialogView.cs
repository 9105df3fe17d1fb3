namespace Dratara.Application.Views.StandardView.Core
{
    /// <summary>
    /// A small dialog of the start and error screens that its presenter closes.
    /// </summary>
    public interface ISimpleDialogView : IDialog
    {
        void CloseView();
    }
}
