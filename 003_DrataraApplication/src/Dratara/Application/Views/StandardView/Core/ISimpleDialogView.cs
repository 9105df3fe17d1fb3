using Dratara.Application.Views.Core;

namespace Dratara.Application.Views.StandardView.Core
{
    /// <summary>
    /// A small dialog of the start and error screens: OK and Cancel go to ISimpleDialogViewEvents.
    /// </summary>
    public interface ISimpleDialogView : IView
    {
        void CloseView();
    }
}
