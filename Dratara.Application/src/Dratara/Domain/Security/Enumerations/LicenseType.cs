/*
 * Licence kinds; None comes first, so it is the default value of the enum.
 */
namespace Dratara.Domain.Security.Enumerations
{
    public enum LicenseType
    {
        None,
        Trial,
        Full
    }
}
