using System.Reflection;
using Dratara.Domain.Core.Entities;

namespace Dratara.Domain.Core.Extensions
{
    public static class EntityExtensions
    {
        private static readonly MethodInfo MemberwiseClone = typeof(object).GetMethod("MemberwiseClone", BindingFlags.Instance | BindingFlags.NonPublic);

        /// <summary>A shallow copy, as the optimistic concurrency views show next to the stored row.</summary>
        public static T Copy<T>(this T entity) where T : Entity
        {
            return (T)MemberwiseClone.Invoke(entity, null);
        }
    }
}
