/*
 * Marker contract through which the event log checker presenter is requested.
 */
using Dratara.Application.Presenters.Core;

namespace Dratara.Rcp.Application.Presenters.StandardView.CompleteCheckerOfEventLog.Presenter
{
    public interface ICompleteCheckerOfEventLogPresenter : IViewPresenter
    {
    }
}
