using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Rcp.Application.Presenters.StandardView
{
    public interface ICopyViewPresenter : IAddViewPresenter
    {
        /// <summary>Shows the add dialog filled from the record to copy.</summary>
        void ShowDialog(DialogResultCallback resultCallback, object source);
    }
}
