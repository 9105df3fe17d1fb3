using Dratara.Domain.Core.Entities;

namespace Dratara.Rcp.Domain.Entities
{
    /// <summary>The account the program sends e-mail from, one row for the database.</summary>
    public class EmailAccountConfig : Entity
    {
        public string ServerSMTP { get; set; }
        public int Port { get; set; } = 25;
        public string EmailAddress { get; set; }
        public bool AuthenticationNeeded { get; set; }
        public string Login { get; set; }
        public string Password { get; set; }
    }
}
