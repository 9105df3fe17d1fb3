/*
 * Per-entity modification state, holding only whether the record is marked deleted.
 */
namespace Dratara.Rcp.Domain
{
    public class ModificationInfo
    {
        public bool Deleted { get; set; }
    }
}
