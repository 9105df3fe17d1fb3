using System;

namespace Dratara.Rcp.Domain.Attributes
{
    /// <summary>Marks a settable entity property that has no column in the entity's table.</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class NotStoredAttribute : Attribute
    {
    }
}
