/*
 * Marker interface for the acceptance tests view presenter; it adds nothing to IViewPresenter.
 */
using Dratara.Application.Presenters.Core;

namespace Dratara.Rcp.Application.Presenters.StandardView.AcceptanceTests
{
    public interface IAcceptanceTestsViewPresenter : IViewPresenter
    {
    }
}
