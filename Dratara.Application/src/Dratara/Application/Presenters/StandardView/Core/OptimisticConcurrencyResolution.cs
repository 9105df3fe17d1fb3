/*
 * Outcome of the concurrency dialog, returned by OptimisticConcurrencyViewPresenter as its dialog
 * result.
 */
namespace Dratara.Application.Presenters.StandardView.Core
{
    public enum OptimisticConcurrencyResolution
    {
        KeepMine,
        TakeTheirs,
        Cancel
    }
}
