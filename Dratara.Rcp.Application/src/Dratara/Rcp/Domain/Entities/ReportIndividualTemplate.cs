using Dratara.Domain.Core.Entities;

namespace Dratara.Rcp.Domain.Entities
{
    /// <summary>A saved layout of the individual report; ID 0 is the built-in default.</summary>
    public class ReportIndividualTemplate : ReportTemplate
    {
        public bool IsDefaultTemplate() => ID == 0;
    }
}
