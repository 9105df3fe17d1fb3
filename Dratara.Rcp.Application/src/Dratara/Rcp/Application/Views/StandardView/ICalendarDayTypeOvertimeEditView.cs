/*
 * Edit screen for an overtime range. FillControls loads an existing CalendarDayTypeOvertime, and
 * the getters return the edited attendance type, count type and From and To times. Unlike the add
 * view, it has no setter for the calculation type.
 */
using System.Collections.Generic;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Rcp.Application.Services.CalculationEngine.Common;
using Dratara.Rcp.Domain.Entities;

namespace Dratara.Rcp.Application.Views.StandardView
{
    public interface ICalendarDayTypeOvertimeEditView : ITimeRangeEditView, ICalendarDayTypeOvertimeLabels
    {
        void FillControls(CalendarDayTypeOvertime calendarDayTypeOvertime);
        void FillAttendanceTypes(IList<OvertimeType> types);
        void FillOvertimeCountTypes(IList<ListItem> overtimeCountTypes);
        int? AttendanceTypeID { get; }
        byte OvertimeCountType { get; }
        TimeValue From { get; }
        TimeValue To { get; }
        string ComboBoxAttendanceTypeNullText { set; }
    }
}
