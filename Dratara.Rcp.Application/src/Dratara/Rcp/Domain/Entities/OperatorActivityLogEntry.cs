using System;
using Dratara.Domain.Core.Entities;

namespace Dratara.Rcp.Domain.Entities
{
    /// <summary>
    /// One action of an operator (login, operator added, ...), kept by login so it outlives the operator.
    /// </summary>
    public class OperatorActivityLogEntry : Entity
    {
        public string OperatorLogin { get; set; }

        public DateTime LoggedOn { get; set; }

        public string Action { get; set; }

        public string Description { get; set; }
    }
}
