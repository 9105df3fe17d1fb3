using Dratara.Domain.Core.Entities;

namespace Dratara.Domain.Security.Entities
{
    /// <summary>
    /// A set of command permissions given to operators.
    /// </summary>
    public class Role : Entity
    {
        public string Name { get; set; }

        public string Description { get; set; }
    }
}
