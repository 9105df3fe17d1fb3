namespace Dratara.Rcp.Domain.Enumerations
{
    /// <summary>The kind of a terminal; each has its own add and edit screens.</summary>
    public enum TerminalType : byte
    {
        Generic = 0,
        RCPPoint = 1,
        PR602LCD = 2
    }
}
