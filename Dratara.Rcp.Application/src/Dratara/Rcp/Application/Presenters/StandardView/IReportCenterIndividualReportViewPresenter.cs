/*
 * Presenter type for the report center's individual report view, with no members of its own.
 */
using Dratara.Application.Presenters.Core;

namespace Dratara.Rcp.Application.Presenters.StandardView
{
    public interface IReportCenterIndividualReportViewPresenter : IViewPresenter
    {
    }
}
