/*
 * Callbacks for the attendance list: one to build results, one to build a report, and one for each
 * display option toggle, matching the view's ActiveButton methods.
 */
using Dratara.Application.Views.Core;

namespace Dratara.Rcp.Application.Views.StandardView
{
    public interface IAttendanceListViewEvents : IBaseViewEvents
    {
        void OnGenerateReportCommand();
        void OnGenerateResultCommand();
        void OnOptionShowAbsenceCommand();
        void OnOptionShowDelayCommand();
        void OnOptionShowEarlyExitCommand();
        void OnOptionShowFirstAndLastEntryCommand();
        void OnOptionShowWorkHoursCalculatedSumCommand();
        void OnOptionShowBackgroundColorCommand();
        void OnOptionShowAbsenceNamesCommand();
        void OnOptionShowSummaryCommand();
    }
}
