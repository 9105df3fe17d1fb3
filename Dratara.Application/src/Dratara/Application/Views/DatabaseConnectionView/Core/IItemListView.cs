using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Application.Views.DatabaseConnectionView.Core
{
    /// <summary>
    /// A list of names to pick one from; Message says why it is empty.
    /// </summary>
    public interface IItemListView : IDialog
    {
        void FillItems(string[] items);

        string SelectedItem { get; }

        string Message { set; }
    }
}
