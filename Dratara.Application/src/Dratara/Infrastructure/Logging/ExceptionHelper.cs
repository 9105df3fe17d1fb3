using System;

namespace Dratara.Infrastructure.Logging
{
    /// <summary>
    /// Joins a standard error text with the exception that caused it: its message for the user,
    /// its full text for the log.
    /// </summary>
    public static class ExceptionHelper
    {
        public static string GetErrorText(string errorText, Exception exception)
        {
            return exception == null ? errorText : errorText + " " + exception.Message;
        }

        public static string GetErrorTextForLog(string errorText, Exception exception)
        {
            return exception == null ? errorText : errorText + Environment.NewLine + exception;
        }
    }
}
