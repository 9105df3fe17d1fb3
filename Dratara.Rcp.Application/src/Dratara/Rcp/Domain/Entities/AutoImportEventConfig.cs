using Dratara.Domain.Core.Entities;

namespace Dratara.Rcp.Domain.Entities
{
    /// <summary>The settings of the automatic import of the event files that appear in a folder.</summary>
    public class AutoImportEventConfig : Entity
    {
        public bool IsEnabled { get; set; }
        public string FolderPath { get; set; }
        public int IntervalMinutes { get; set; }
    }
}
