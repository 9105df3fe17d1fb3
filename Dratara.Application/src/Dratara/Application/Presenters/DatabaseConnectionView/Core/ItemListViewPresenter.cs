/*
 * Base for dialogs that pick one name from a list. Subclasses supply the names and the text to
 * show when there are none, and OK returns the selected name as the dialog result.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView;
using Dratara.Application.Views.DatabaseConnectionView.Core;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Application.Presenters.DatabaseConnectionView.Core
{
    /// <summary>
    /// A list of names to pick one from; the result is the name picked.
    /// </summary>
    public abstract class ItemListViewPresenter<T> : SimpleDialogViewPresenter<T> where T : IItemListView
    {
        protected ItemListViewPresenter(IServiceProvider services, string viewUID) : base(services, viewUID)
        {
        }

        /// <summary>
        /// Must return a non-null array; emptyMessage is shown only when that array is empty.
        /// </summary>
        protected abstract string[] GetItems(out string emptyMessage);

        public override void FillView()
        {
            string emptyMessage;
            var items = GetItems(out emptyMessage);
            DialogView.FillItems(items);
            // Clearing the message when items exist hides any earlier empty-list or error text.
            DialogView.Message = items.Length == 0 ? emptyMessage : "";
        }

        public override void OnOkCommand()
        {
            if (string.IsNullOrEmpty(DialogView.SelectedItem))
                DialogView.ShowError("Select an item from the list.");
            else
                CloseDialog(DialogView.SelectedItem);
        }
    }
}
