using Dratara.Domain.Core.Entities;

namespace Dratara.Domain.Security.Entities
{
    /// <summary>
    /// A command of the main window (ID is its command code) and whether a role permits it.
    /// </summary>
    public class CommandPermission : Entity
    {
        public string Name { get; set; }

        public bool Permitted { get; set; }
    }
}
