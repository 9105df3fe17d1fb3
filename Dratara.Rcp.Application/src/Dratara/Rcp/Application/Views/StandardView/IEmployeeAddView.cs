/*
 * Add screen for an employee, built on the shared employee data view. Besides loading groups,
 * calendars and defaults, it keeps read-write save state (whether data was validated, whether the
 * employee was created, and the last new id) and hands out child views, including the card list.
 */
using System;
using System.Collections.Generic;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Rcp.Domain.Entities;

namespace Dratara.Rcp.Application.Views.StandardView
{
    public interface IEmployeeAddView : IAddView, IEmployeeDataView
    {
        bool IsDataValidated { get; set; }
        bool EmployeeWasCreated { get; set; }
        int LastAddedEmployeeId { get; set; }
        void SetDefaultValues(Employee Employee);
        void FillGroups(IList<Group> groups);
        void HideAuthenticationFactorView();
        void FillCalendars(IList<Calendar> calendars);
        IView CurrentTabDetailsView { get; }
        IEmployeeCardListView EmployeeCardListView { get; }
        IView GetChildView(Type viewType);
        void SetGroup(int value);
        string DateEditEmploymentNullText { set; }
        string DateEditReleaseNullText { set; }
    }
}
