using Dratara.Application.Presenters.Core;

namespace Dratara.Rcp.Application.Presenters.StandardView
{
    /// <summary>Lists the terminals found on the machine's channels; OK adds the chosen ones.
    /// The callback receives an AddViewDialogResult.</summary>
    public interface IResearchTerminalListViewPresenter : IBaseViewPresenter
    {
        void ShowDialog(DialogResultCallback resultCallback);
    }
}
