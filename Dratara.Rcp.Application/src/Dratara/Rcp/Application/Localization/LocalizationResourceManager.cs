/*
 * An empty static class that declares no members.
 */
namespace Dratara.Rcp.Application.Localization
{
    public static class LocalizationResourceManager
    {
    }
}
