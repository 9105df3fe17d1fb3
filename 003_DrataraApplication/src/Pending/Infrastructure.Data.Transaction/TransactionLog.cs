// Pending for the owner of Infrastructure/Data: move there, or drop if written there.
namespace Dratara.Infrastructure.Data.Transaction
{
    /// <summary>
    /// What a delete or unlink transaction found on its way, entry by entry.
    /// </summary>
    public class TransactionLog
    {
        private readonly string[] _entries;

        public TransactionLog(params string[] entries)
        {
            _entries = entries;
        }

        public string[] GetEntries()
        {
            return _entries;
        }
    }
}
