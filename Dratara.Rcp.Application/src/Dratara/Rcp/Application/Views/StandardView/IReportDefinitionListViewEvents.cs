/*
 * Commands the report definition list raises on top of the common list commands: test, regenerate
 * the selected report, and selection change.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Rcp.Application.Views.StandardView
{
    public interface IReportDefinitionListViewEvents : IListViewEvents
    {
        void OnTestCommand();
        void OnRegenerateReportCommand();
        void OnSelectedReportDefinitionChangedCommand();
    }
}
