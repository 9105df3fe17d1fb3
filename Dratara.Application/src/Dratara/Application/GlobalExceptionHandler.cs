/*
 * Subscribes to both the UI thread exception event and the app domain's unhandled exception event.
 * It logs the exception through NLog and shows it in a dialog from a new unhandled-exception
 * presenter, taken from the app's service container.
 */
using System;
using System.Threading;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView;
using NLog;

namespace Dratara.Application
{
    /// <summary>
    /// Logs an exception that nothing else caught and shows it on the unhandled-exception screen.
    /// </summary>
    public class GlobalExceptionHandler
    {
        private static readonly Logger LOGGER = LogManager.GetCurrentClassLogger();
        private readonly IAppExt _app;

        public GlobalExceptionHandler(IAppExt app)
        {
            _app = app;
        }

        public void OnThreadException(object sender, ThreadExceptionEventArgs e)
        {
            Show(e.Exception);
        }

        public void OnCurrentDomainUnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            // ExceptionObject may be an object that is not an Exception. In that case `as` gives
            // null, and null is what gets logged and shown.
            Show(e.ExceptionObject as Exception);
        }

        private void Show(Exception exception)
        {
            LOGGER.Error(exception, "Unhandled exception");
            ((Services.Core.IServiceProvider)_app.ServiceContainer).GetService<IViewPresenterManager>()
                .CreatePresenterInstance<IUnhandledExceptionViewPresenter>().ShowDialog(exception);
        }
    }
}
