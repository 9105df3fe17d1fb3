namespace Dratara.Application.Commands
{
    /// <summary>
    /// How the main view shows a command that the licence or work mode does not support.
    /// </summary>
    public enum UnsupportedCommandDisableStyle
    {
        Disabled,
        HiddenOrDeleted
    }
}
