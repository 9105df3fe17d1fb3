using System;

namespace Dratara.Infrastructure.Data.Transaction
{
    /// <summary>Raised when the objects that refer to a deleted row cannot be unlinked from it.</summary>
    public class UnlinkRelatedObjectsException : Exception
    {
        public UnlinkRelatedObjectsException(TransactionLog unlinkRelatedObjectLog)
            : base("The related objects could not be unlinked: " + string.Join(", ", unlinkRelatedObjectLog.GetEntries()))
        {
            UnlinkRelatedObjectLog = unlinkRelatedObjectLog;
        }

        public TransactionLog UnlinkRelatedObjectLog { get; }
    }
}
