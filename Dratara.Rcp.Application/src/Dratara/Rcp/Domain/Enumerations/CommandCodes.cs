/*
 * Integer command codes for backup, connect and print, kept as distinct constants.
 */
namespace Dratara.Rcp.Domain.Enumerations
{
    public static class CommandCodes
    {
        public const int Backup = 9001;
        public const int Connect = 9002;
        public const int Print = 9003;
    }
}
