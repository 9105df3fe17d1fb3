/*
 * Calendar day editor that opens as a dialog, given the calendar and a callback, built on
 * IBaseViewPresenter alone.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Rcp.Application.Presenters.StandardView
{
    public interface ICalendarDayEditViewPresenter : IBaseViewPresenter
    {
        /// <summary>The callback receives an EditViewDialogResult.</summary>
        void ShowDialog(DialogResultCallback resultCallback, object calendar);
    }
}
