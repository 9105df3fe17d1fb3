/*
 * Takes a list of absence types, lets the user choose a type, a year and a count of days, and
 * returns each choice through its own getter. It can also ask for confirmation through a dialog.
 */
using System.Collections.Generic;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Rcp.Domain.Entities;
using Dratara.Rcp.Domain.Enumerations;

namespace Dratara.Rcp.Application.Views.StandardView
{
    public interface IEmployeeLeaveAddSerialAbcencesView : IEditView, IEmployeeLeaveAddSerialAbcencesViewLocalizableElements
    {
        void FillControls(List<AbsenceType> absenceTypes);
        ConfirmationResult ShowConfirmationDialog(string title, string message);
        AbsenceType GetSelectedAbsenceType();
        int GetSelectedYear();
        int GetSelectedCountOfDays();
    }
}
