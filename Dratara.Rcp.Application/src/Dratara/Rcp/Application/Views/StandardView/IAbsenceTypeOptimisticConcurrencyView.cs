/*
 * Optimistic concurrency view typed to AbsenceType; it adds no members of its own.
 */
using Dratara.Rcp.Domain.Entities;

namespace Dratara.Rcp.Application.Views.StandardView
{
    public interface IAbsenceTypeOptimisticConcurrencyView : IEntityOptimisticConcurrencyView<AbsenceType>
    {
    }
}
