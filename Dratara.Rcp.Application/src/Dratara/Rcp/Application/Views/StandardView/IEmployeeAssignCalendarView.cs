/*
 * Assign screen listing calendars. InitColumns prepares the grid, FillControls loads a List of
 * Calendar, and the caller reads back one row or an array of rows. ShowConfirmationDialog returns
 * a ConfirmationResult, and its button texts cover yes, yes to all, no and no to all.
 */
using System.Collections.Generic;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Rcp.Domain.Entities;
using Dratara.Rcp.Domain.Enumerations;

namespace Dratara.Rcp.Application.Views.StandardView
{
    public interface IEmployeeAssignCalendarView : IAssignView
    {
        void FillControls(List<Calendar> calendars);
        void InitColumns();
        ConfirmationResult ShowConfirmationDialog(string title, string message);
        Calendar GetSelectedRow();
        Calendar[] GetSelectedRows();
        string GridColumnCalendarIDCaption { get; set; }
        string GridColumnCalendarNameCaption { get; set; }
        string GridColumnCalendarDescriptionCaption { get; set; }
        string GridColumnCalendarYearCaption { get; set; }
        string ConfirmationButtonYes { get; set; }
        string ConfirmationButtonYesToAll { get; set; }
        string ConfirmationButtonNo { get; set; }
        string ConfirmationButtonNoToAll { get; set; }
    }
}
