namespace Dratara.Application.Commands
{
    /// <summary>
    /// Standard command codes lie in 1000-1999; RCP command codes start at 2000.
    /// </summary>
    public static class CommandTypes
    {
        public const int Undefined = 1100;
        public const int Default = 1101;
        public const int Add = 1102;
        public const int Remove = 1103;
        public const int ShowPopup = 1104;
        public const int Exit = 1105;
        public const int Help = 1106;
    }
}
