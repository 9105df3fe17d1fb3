/*
 * Editable auto-import settings. The interval is an int?, so it can be read or set as having no
 * value.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Rcp.Application.Views.StandardView
{
    public interface IAutoImportEventConfigEditView : IEditView
    {
        bool IsEnabled { get; set; }
        string FolderPath { get; set; }
        int? IntervalMinutes { get; set; }
    }
}
