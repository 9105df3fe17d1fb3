/*
 * One command, raised when the user asks to generate the export file.
 */
using Dratara.Application.Views.Core;

namespace Dratara.Rcp.Application.Views.StandardView.ReportCenter.GroupReport
{
    public interface IExportFileGeneratorViewEvents : IBaseViewEvents
    {
        void OnGenerateFileCommand();
    }
}
