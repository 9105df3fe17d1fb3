/*
 * Adds a test handler and three commands that open modal views for serial absences, absence limits
 * and events.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Rcp.Application.Views.StandardView
{
    public interface IEmployeeListViewEvents : IListViewEvents
    {
        void OnTestCommand();
        void ShowModalAddSerialAbsenceView();
        void ShowModalAddSerialAbsenceLimitView();
        void ShowModalAddSerialEventView();
    }
}
