using System;

namespace Dratara.Rcp.Domain.Exceptions
{
    /// <summary>Raised when an update finds the row changed by another user since it was read.</summary>
    public class OptimisticConcurrencyException : Exception
    {
        public OptimisticConcurrencyException(string table, int id)
            : base($"The row {id} of {table} was changed by another user.")
        {
        }
    }
}
