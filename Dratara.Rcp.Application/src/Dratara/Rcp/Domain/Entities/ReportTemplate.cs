using Dratara.Domain.Core.Entities;

namespace Dratara.Rcp.Domain.Entities
{
    /// <summary>A saved layout of a report grid: the grid layout, its sorting and grouping, and the columns showing sums.</summary>
    public abstract class ReportTemplate : Entity
    {
        public string Name { get; set; }

        public byte[] Layout { get; set; }

        public string SortAndGroup { get; set; }

        public string Summaries { get; set; }
    }
}
