using System.Collections.Generic;

namespace Dratara.Application.Presenters.StandardView.Core
{
    /// <summary>
    /// The records assigned to an owner (groups of an operator, ...) and those it may be given.
    /// </summary>
    public interface IAssignmentDataSource<T>
    {
        IList<T> GetAssigned(int ownerId);

        IList<T> GetAvailable(int ownerId);

        void Assign(int ownerId, int id);

        void Unassign(int ownerId, int id);
    }
}
