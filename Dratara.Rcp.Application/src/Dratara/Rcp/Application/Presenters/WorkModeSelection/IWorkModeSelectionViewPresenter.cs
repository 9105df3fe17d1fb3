using Dratara.Application.Presenters.Core;

namespace Dratara.Rcp.Application.Presenters.WorkModeSelection
{
    public interface IWorkModeSelectionViewPresenter : IBaseViewPresenter
    {
        /// <summary>The callback receives the WorkMode.RcpMasterWorkModeTypes chosen, or null when the user cancels.</summary>
        void ShowDialog(DialogResultCallback resultCallback);
    }
}
