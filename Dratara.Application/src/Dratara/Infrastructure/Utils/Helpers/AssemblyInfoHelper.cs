/*
 * Wraps one assembly and reads its attribute and name again on each property access, with nothing
 * cached.
 */
using System.Reflection;

namespace Dratara.Infrastructure.Utils.Helpers
{
    /// <summary>The product name and version an assembly states.</summary>
    public class AssemblyInfoHelper
    {
        private readonly Assembly _assembly;

        public AssemblyInfoHelper(Assembly assembly)
        {
            _assembly = assembly;
        }

        /// <summary>
        /// Without an AssemblyProduct attribute, the assembly's simple name is used instead.
        /// </summary>
        public string Product => _assembly.GetCustomAttribute<AssemblyProductAttribute>()?.Product ?? _assembly.GetName().Name;

        public string AssemblyVersion => _assembly.GetName().Version.ToString();
    }
}
