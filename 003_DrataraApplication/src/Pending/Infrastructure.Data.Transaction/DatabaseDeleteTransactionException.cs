// Pending for the owner of Infrastructure/Data: move there, or drop if written there.
using System;

namespace Dratara.Infrastructure.Data.Transaction
{
    /// <summary>
    /// A delete refused because related records exist; the log names them.
    /// </summary>
    public class DatabaseDeleteTransactionException : Exception
    {
        public DatabaseDeleteTransactionException(string message, TransactionLog deleteTransactionLog) : base(message)
        {
            DeleteTransactionLog = deleteTransactionLog;
        }

        public TransactionLog DeleteTransactionLog { get; private set; }
    }
}
