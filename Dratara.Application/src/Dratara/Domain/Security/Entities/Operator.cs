using Dratara.Domain.Core.Entities;

namespace Dratara.Domain.Security.Entities
{
    /// <summary>
    /// A user of the program, who logs in and whose scope limits what the trees show.
    /// </summary>
    public class Operator : Entity
    {
        public static readonly Operator Empty = new Operator();

        public string Login { get; set; }

        public string Name { get; set; }

        public bool HasSystemAdministratorScope { get; set; }

        public int Scope { get; set; }

        public string PasswordHash { get; set; }
    }
}
