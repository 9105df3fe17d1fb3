/*
 * Carries a StyleChanged event and a method to invoke it with a given sender.
 */
using System;

namespace Dratara.Application.Services.LookAndFeel
{
    public interface ILookAndFeelService
    {
        event EventHandler StyleChanged;

        void InvokeStyleChanged(object sender);
    }
}
