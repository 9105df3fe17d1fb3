namespace Dratara.Application.Commands
{
    /// <summary>
    /// The aliases name the same states as the views read them.
    /// </summary>
    public enum CommandState
    {
        Enabled,
        Disabled,
        Hidden,
        Unsupported,
        CanExecute = Enabled,
        CannotExecute = Disabled,
        Invisible = Hidden,
        Unavailable = Hidden,
        Inapplicable = Hidden
    }
}
