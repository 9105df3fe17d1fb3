/*
 * Adds year-change, test and historical-details handlers to the standard list-view events.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Rcp.Application.Views.StandardView
{
    public interface IEmployeeLeaveListViewEvents : IListViewEvents
    {
        void OnSelectedYearChanged();
        void OnTestCommand();
        void OnShowHistoricalDetailsForLeave();
    }
}
