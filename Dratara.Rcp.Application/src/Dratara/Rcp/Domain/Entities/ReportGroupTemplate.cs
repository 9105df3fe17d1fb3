using Dratara.Domain.Core.Entities;

namespace Dratara.Rcp.Domain.Entities
{
    /// <summary>A saved layout of the group report; ID 0 is the built-in default.</summary>
    public class ReportGroupTemplate : ReportTemplate
    {
        public bool IsDefaultTemplate() => ID == 0;
    }
}
