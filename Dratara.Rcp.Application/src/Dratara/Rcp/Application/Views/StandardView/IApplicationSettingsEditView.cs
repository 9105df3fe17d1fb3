/*
 * Settings edit form. Label texts are pushed in through write-only properties, and the two flags
 * go in through FillControls and come back through getters.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Rcp.Application.Views.StandardView
{
    public interface IApplicationSettingsEditView : IEditView
    {
        string LabelName { set; }
        string LabelCheckUpdatesBeforeStart { set; }
        string LabelWinterSummerTime { set; }
        string LabelLayoutControlGroupCommonSettings { set; }
        void FillControls(bool checkUpdatesBeforeStart, bool winterSummerTime);
        bool CheckUpdatesBeforeStart { get; }
        bool WinterSummerTime { get; }
        /// <summary>
        /// Lets the handler show or hide the winter/summer time control separately from setting its
        /// value.
        /// </summary>
        void SetWinterSummerTimeControlVisible(bool visibilty);
    }
}
