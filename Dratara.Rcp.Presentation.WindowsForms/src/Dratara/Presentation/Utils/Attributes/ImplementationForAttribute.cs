using System;

namespace Dratara.Presentation.Utils.Attributes
{
    /// <summary>
    /// Names the view interface a class implements and how its instances live.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class ImplementationForAttribute : Attribute
    {
        public ImplementationForAttribute(Type interfaceType, ObjectLifetimeType lifetime)
        {
            InterfaceType = interfaceType;
            Lifetime = lifetime;
        }

        public Type InterfaceType { get; }

        public ObjectLifetimeType Lifetime { get; }
    }
}
