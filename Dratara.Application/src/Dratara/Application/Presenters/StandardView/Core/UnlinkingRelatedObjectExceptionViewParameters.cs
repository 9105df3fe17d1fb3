/*
 * Carries log lines about related objects to a dialog; the array is stored as passed, by
 * reference.
 */
namespace Dratara.Application.Presenters.StandardView.Core
{
    public class UnlinkingRelatedObjectExceptionViewParameters
    {
        public UnlinkingRelatedObjectExceptionViewParameters(string[] unlinkingRelatedObjectLogEntries)
        {
            UnlinkingRelatedObjectLogEntries = unlinkingRelatedObjectLogEntries;
        }

        public string[] UnlinkingRelatedObjectLogEntries { get; private set; }
    }
}
