using System;

namespace Dratara.Rcp.Domain.Exceptions
{
    /// <summary>Raised when the row to update or read was deleted by another user.</summary>
    public class DeletedByAnotherUserException : Exception
    {
        public DeletedByAnotherUserException(string table, int id)
            : base($"The row {id} of {table} was deleted by another user.")
        {
        }
    }
}
