/*
 * Carries the log entries of a failed delete transaction and whether related objects may be
 * unlinked; both are set by the constructor and then held as given.
 */
namespace Dratara.Application.Presenters.StandardView.Core
{
    public class DeletingTransactionExceptionViewParameters
    {
        public DeletingTransactionExceptionViewParameters(string[] deleteTransactionLogEntries, bool allowUnlinkRelatedObjects)
        {
            DeleteTransactionLogEntries = deleteTransactionLogEntries;
            AllowUnlinkRelatedObjects = allowUnlinkRelatedObjects;
        }

        public string[] DeleteTransactionLogEntries { get; private set; }

        public bool AllowUnlinkRelatedObjects { get; private set; }
    }
}
