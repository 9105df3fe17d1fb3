/*
 * Outcome of a modal add dialog, switched on by the adding states.
 */
namespace Dratara.Application.Presenters.Core
{
    public enum AddViewDialogResult
    {
        Success,
        Canceled,
        Error
    }
}
