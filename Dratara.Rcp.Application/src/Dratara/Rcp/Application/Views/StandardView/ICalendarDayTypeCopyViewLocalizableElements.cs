/*
 * Gathers the write-only label texts for the day type copy form. It extends both the add-form
 * localizable elements and the shared day type labels, so one object can receive every caption of
 * that form.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Rcp.Application.Views.StandardView
{
    public interface ICalendarDayTypeCopyViewLocalizableElements : IAddViewLocalizableElements, ICalendarDayTypeLabels
    {
        /// <summary>
        /// Every member is a setter only, so the view receives these texts but cannot report them
        /// back.
        /// </summary>
        string LabelWorkTimeFrom { set; }
        string LabelWorkTimeTo { set; }
        string LabelWorkTimeDailyHoursLimit { set; }
        string LabelWorkTimeShiftNumbers { set; }
        string LabelWorkTimeFirstShiftStartTime { set; }
        string LabelStartWorkRounding { set; }
        string LabelEndWorkRounding { set; }
        string FixedOvertimesNullValueText { set; }
        string ClearButtonTex { set; }
        string GroupGeneralText { set; }
        /// <summary>
        /// The tolerance labels arrive as four separate strings, one of which covers the unset
        /// case.
        /// </summary>
        string LabelTolerancePreviewDay { set; }
        string LabelToleranceNextDay { set; }
        string LabelTolerancePresentDay { set; }
        string LabelToleranceNotSet { set; }
        string LabelDayDefFrom { set; }
        string LabelDayDefTo { set; }
    }
}
