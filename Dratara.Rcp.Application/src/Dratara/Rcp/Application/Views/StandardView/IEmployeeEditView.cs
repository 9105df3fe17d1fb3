/*
 * Combines the editable employee form with edit-view behaviour. Callers load an employee, the
 * group and calendar choices and the work mode into the view, then read the entered values back
 * through the inherited IEmployeeDataView getters. It can also show a confirmation dialog, and its
 * four button captions are readable and writable.
 */
using System;
using System.Collections.Generic;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Rcp.Domain.Entities;
using Dratara.Rcp.Domain.Enumerations;

namespace Dratara.Rcp.Application.Views.StandardView
{
    public interface IEmployeeEditView : IEditView, IEmployeeDataView
    {
        void FillControls(Employee employee);
        void FillGroups(IList<Group> groups);
        void FillCalendars(IList<Calendar> calendars);
        void FillWorkMode(WorkMode.RcpMasterWorkModeTypes workmode);
        /// <summary>
        /// WorkMode can be read and written directly, while FillWorkMode hands a mode to the view
        /// in a separate call.
        /// </summary>
        WorkMode.RcpMasterWorkModeTypes WorkMode { get; set; }
        ConfirmationResult ShowConfirmationDialog(string title, string message);
        IView CurrentTabDetailsView { get; }
        IEmployeeCardListView EmployeeCardListView { get; }
        IView GetChildView(Type viewType);
        void HideAuthenticationFactorView();
        string DateEditEmploymentNullText { set; }
        string DateEditReleaseNullText { set; }
        string ConfirmationButtonYes { get; set; }
        string ConfirmationButtonYesToAll { get; set; }
        string ConfirmationButtonNo { get; set; }
        string ConfirmationButtonNoToAll { get; set; }
    }
}
