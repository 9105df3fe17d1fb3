/*
 * Add screen for an overtime range of a day type. It fills attendance and count-type choices,
 * receives the calculation type through a write-only nullable int, and returns the range as From
 * and To. AttendanceTypeID may come back null.
 */
using System.Collections.Generic;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Rcp.Application.Services.CalculationEngine.Common;
using Dratara.Rcp.Domain.Entities;

namespace Dratara.Rcp.Application.Views.StandardView
{
    public interface ICalendarDayTypeOvertimeAddView : ITimeRangeAddView, ICalendarDayTypeOvertimeLabels
    {
        void FillAttendanceTypes(IList<OvertimeType> types);
        void FillOvertimeCountTypes(IList<ListItem> overtimeCountTypes);
        int? AttendanceTypeID { get; }
        byte OvertimeCountType { get; }
        int? TypeOfOvertimeCalculation { set; }
        TimeValue From { get; }
        TimeValue To { get; }
        string ComboBoxAttendanceTypeNullText { set; }
    }
}
