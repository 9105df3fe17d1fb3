/*
 * Dialog with a list grid whose name and description column captions can be set.
 */
namespace Dratara.Application.Views.StandardView.Core
{
    public interface IOptimisticConcurrencyView : IDialog, IListViewLocalizableElements
    {
    }
}
