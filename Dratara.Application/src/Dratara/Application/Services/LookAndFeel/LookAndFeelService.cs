using System;

namespace Dratara.Application.Services.LookAndFeel
{
    /// <summary>
    /// Tells its listeners that the skin changed.
    /// </summary>
    public class LookAndFeelService : ILookAndFeelService
    {
        public event EventHandler StyleChanged;

        public void InvokeStyleChanged(object sender)
        {
            StyleChanged?.Invoke(sender, EventArgs.Empty);
        }
    }
}
