/*
 * Base for entities bound to a date, each of which must supply a display color.
 */
using System;
using Dratara.Domain.Core.Entities;

namespace Dratara.Rcp.Domain.Entities
{
    public abstract class DayBase : Entity
    {
        public DateTime Date { get; set; }
        public abstract int Color { get; }
    }
}
