/*
 * Plain static wrapper of string.IsNullOrEmpty; it is not an extension method.
 */
namespace Dratara.Infrastructure.Utils.Extensions
{
    public static class StringExtension
    {
        public static bool IsNullOrEmpty(string value) => string.IsNullOrEmpty(value);
    }
}
