/*
 * OK, Cancel and OnTakeTheirsCommand for the concurrency dialog.
 */
namespace Dratara.Application.Views.StandardView.Core
{
    public interface IOptimisticConcurrencyViewEvents : IDialogEvents
    {
        void OnTakeTheirsCommand();
    }
}
