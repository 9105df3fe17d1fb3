/*
 * Commands of the individual report screen: the same thirteen as the group report's, here on top
 * of IBaseViewEvents, plus printing the report for selected employees.
 */
using Dratara.Application.Views.Core;

namespace Dratara.Rcp.Application.Views.StandardView.ReportCenter.GroupReport
{
    public interface IReportCenterIndividualReportViewEvents : IBaseViewEvents
    {
        void OnReportCommand();
        void OnGenerateResultCommand();
        void OnChangeReportTemplateCommand();
        void OnLayoutUpdateCommand();
        void OnSaveLayoutCommand();
        void OnSaveAsNewLayoutCommand();
        void OnRemoveLayoutCommand();
        void OnEditLayoutNameCommand();
        void OnEditHeaderCommand();
        void OnEditFilterNameCommand();
        void OnSaveAsNewFilterCommand();
        void OnSaveFilterCommand();
        void OnRemoveFilterCommand();
        /// <summary>
        /// The only command not shared with the group report.
        /// </summary>
        void OnPrintReportForSelectedEmployeesCommand();
    }
}
