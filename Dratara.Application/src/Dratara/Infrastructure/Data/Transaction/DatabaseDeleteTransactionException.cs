using System;

namespace Dratara.Infrastructure.Data.Transaction
{
    /// <summary>Raised when a row cannot be deleted because other rows still refer to it.</summary>
    public class DatabaseDeleteTransactionException : Exception
    {
        public DatabaseDeleteTransactionException(TransactionLog deleteTransactionLog)
            : base("The object is still used by other objects: " + string.Join(", ", deleteTransactionLog.GetEntries()))
        {
            DeleteTransactionLog = deleteTransactionLog;
        }

        public TransactionLog DeleteTransactionLog { get; }
    }
}
