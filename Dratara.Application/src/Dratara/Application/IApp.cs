using Dratara.Application.Services.Core;

namespace Dratara.Application
{
    public interface IApp
    {
        ServiceContainer ServiceContainer { get; }

        event AppRestartEventHandler AppRestart;

        /// <summary>
        /// Asks the host to start the program again.
        /// </summary>
        void Restart();
    }
}
