/*
 * Only AbsenceTypeID is nullable, so the view can report that no type was chosen, while Year and
 * both day counts always return a number.
 */
using System.Collections.Generic;
using Dratara.Rcp.Domain.Entities;

namespace Dratara.Rcp.Application.Views.StandardView
{
    /// <summary>The fields the leave add and edit views share.</summary>
    public interface IEmployeeLeaveDataView
    {
        void FillAbsenceTypes(IList<AbsenceType> absenceTypes);
        int? AbsenceTypeID { get; set; }
        int Year { get; set; }
        int DayCount { get; set; }
        int PreviousYearLeaveDayCount { get; set; }
        bool IncludeIntoWorkingHours { get; set; }
    }
}
