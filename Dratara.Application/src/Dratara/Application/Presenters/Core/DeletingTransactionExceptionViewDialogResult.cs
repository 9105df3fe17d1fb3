/*
 * Answer of the deleting transaction exception dialog: unlink related objects and continue
 * deleting, or cancel.
 */
namespace Dratara.Application.Presenters.Core
{
    public enum DeletingTransactionExceptionViewDialogResult
    {
        UnlinkRelatedObjectsAndContinueDeleting,
        Cancel
    }
}
