/*
 * Answer of the concurrency dialog: delete the node or cancel.
 */
namespace Dratara.Application.Presenters.Core
{
    public enum OptimisticConcurrencyViewDialogResult
    {
        DeleteNode,
        Cancel
    }
}
