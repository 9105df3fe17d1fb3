using System;
using Dratara.Domain.Core.Entities;

namespace Dratara.Rcp.Domain.Entities
{
    /// <summary>What the automatic import made of one file.</summary>
    public class AutoImportEventResult : Entity
    {
        public DateTime ImportedOn { get; set; }
        public string FileName { get; set; }
        public int ImportedCount { get; set; }
        public string Error { get; set; }
    }
}
