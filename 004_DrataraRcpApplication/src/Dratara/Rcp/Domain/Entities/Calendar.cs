using Dratara.Domain.Core.Entities;

namespace Dratara.Rcp.Domain.Entities
{
    public class Calendar : Entity
    {
        public string Name { get; set; }
        public int Year { get; set; }
        public string Description { get; set; }
        public string UserFriendlyName => $"{Name} ({Year})";
    }
}
