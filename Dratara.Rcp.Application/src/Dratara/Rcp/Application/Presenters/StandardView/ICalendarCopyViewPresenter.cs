/*
 * Copy presenter type for calendars, adding no members to ICopyViewPresenter.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Rcp.Application.Presenters.StandardView
{
    public interface ICalendarCopyViewPresenter : ICopyViewPresenter
    {
    }
}
