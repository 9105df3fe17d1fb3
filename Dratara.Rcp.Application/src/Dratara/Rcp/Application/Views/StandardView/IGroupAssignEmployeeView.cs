/*
 * Lists employees for assignment to a group. InitColumns sets up the columns and FillControls
 * loads a List of employees. GetSelectedRow and GetSelectedRows return the chosen employee or
 * employees. A confirmation dialog returns a ConfirmationResult, and its four button captions are
 * readable and writable.
 */
using System.Collections.Generic;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Rcp.Domain.Entities;
using Dratara.Rcp.Domain.Enumerations;

namespace Dratara.Rcp.Application.Views.StandardView
{
    public interface IGroupAssignEmployeeView : IAssignView
    {
        void FillControls(List<Employee> employees);
        void InitColumns();
        ConfirmationResult ShowConfirmationDialog(string title, string message);
        Employee GetSelectedRow();
        Employee[] GetSelectedRows();
        string GridColumnTypeCaption { get; set; }
        string GridColumnRcpIDCaption { get; set; }
        string GridColumnLastNameCaption { get; set; }
        string GridColumnFirstNameCaption { get; set; }
        string GridColumnGroupNameCaption { get; set; }
        string GridColumnCalendarNameCaption { get; set; }
        string ConfirmationButtonYes { get; set; }
        string ConfirmationButtonYesToAll { get; set; }
        string ConfirmationButtonNo { get; set; }
        string ConfirmationButtonNoToAll { get; set; }
    }
}
