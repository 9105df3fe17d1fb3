/*
 * Byte constant for a deleted record, taken from EntityState.Deleted so the two always stay equal.
 */
using Dratara.Domain.Core;

namespace Dratara.Rcp.Domain.Enumerations
{
    public static class RecordState
    {
        public const byte Deleted = EntityState.Deleted;
    }
}
