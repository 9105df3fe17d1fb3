// Pending for the owner of Infrastructure/Data: move there, or drop if written there.
using System;

namespace Dratara.Infrastructure.Data.Transaction
{
    public class UnlinkRelatedObjectsException : Exception
    {
        public UnlinkRelatedObjectsException(string message, TransactionLog unlinkRelatedObjectLog) : base(message)
        {
            UnlinkRelatedObjectLog = unlinkRelatedObjectLog;
        }

        public TransactionLog UnlinkRelatedObjectLog { get; private set; }
    }
}
