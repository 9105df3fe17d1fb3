namespace Dratara.Application.Commands
{
    /// <summary>
    /// Confirm and cancel codes. EditViewCommands.Save reuses the CommandOK value.
    /// </summary>
    public static class CommandCode
    {
        public const int CommandOK = 1036;
        public const int CommandCancel = 1037;
    }
}
