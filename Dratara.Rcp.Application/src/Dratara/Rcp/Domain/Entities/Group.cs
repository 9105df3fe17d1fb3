/*
 * Named employee group. ModificationInfo has only a getter, so EntityColumn never stores it, and
 * it keeps its deleted flag in memory.
 */
using Dratara.Domain.Core.Entities;

namespace Dratara.Rcp.Domain.Entities
{
    public class Group : Entity
    {
        public string Name { get; set; }
        public string Description { get; set; }
        public string DisplayName => Name;
        public string UserFriendlyName => Name;
        public ModificationInfo ModificationInfo { get; } = new ModificationInfo();
    }
}
