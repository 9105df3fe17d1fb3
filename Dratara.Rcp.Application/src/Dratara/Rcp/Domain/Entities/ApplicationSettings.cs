using Dratara.Domain.Core.Entities;

namespace Dratara.Rcp.Domain.Entities
{
    /// <summary>The program's settings, one row for the database: the options and the look chosen in the main window.</summary>
    public class ApplicationSettings : Entity
    {
        public bool CheckUpdatesBeforeStart { get; set; }
        public bool WinterSummerTime { get; set; }
        public string SkinName { get; set; }
        public string CultureName { get; set; }
        public string LogoutOnWorkstationInactivity { get; set; }
    }
}
