/*
 * Read-only settings display that takes the update-check flag and the winter/summer time flag
 * together in a single fill call.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Rcp.Application.Views.StandardView
{
    public interface IApplicationSettingsDetailsView : IDetailsView
    {
        void FillControls(bool checkUpdatesBeforeStart, bool winterSummerTime);
    }
}
