/*
 * Extends the edit-view events with argument-less notifications for selection changes and for each
 * rounding checkbox turning on or off. Handlers must read current values from the view.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Rcp.Application.Views.StandardView
{
    public interface ICalendarDayTypeEditViewEvents : IEditViewEvents
    {
        void OnTestCommand();
        void OnSelectedCalendarTypeChanged();
        void OnSelectedWorkTimeTypeChanged();
        void OnStartOfWorkChecked();
        void OnStartOfWorkUnchecked();
        void OnEndOfWorkChecked();
        void OnEndOfWorkUnchecked();
    }
}
