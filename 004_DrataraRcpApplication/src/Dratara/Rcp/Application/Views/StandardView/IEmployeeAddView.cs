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
        string RcpID { get; }
        string FirstName { get; }
        string LastName { get; }
        int? GroupID { get; }
        int? CalendarID { get; }
        DateTime? EmploymentDate { get; }
        DateTime? ReleaseDate { get; }
        DateTime? BirthdayDate { get; }
        string Email { get; }
        byte[] Photo { get; }
        string Description { get; }
        string Phone { get; }
        string CityCode { get; }
        string City { get; }
        string Address { get; }
        bool AcceptationOfProcessingPersonalData { get; }
        string AccessToPersonalDataFor { get; }
        string LabelRcpID { set; }
        string LabelFirstName { set; }
        string LabelLastName { set; }
        string LabelGroup { set; }
        string LabelCalendar { set; }
        string LabelEmploymentDate { set; }
        string LabelReleaseDate { set; }
        string LabelBirthday { set; }
        string LabelEmail { set; }
        string LabelPhone { set; }
        string LabelCityCode { set; }
        string LabelCity { set; }
        string LabelAddress { set; }
        string LabelAcceptationOfProcessingPersonalData { set; }
        string LabelAccessToPersonalDataFor { set; }
        string GroupAccessToPersonalDataText { set; }
        string GroupGeneralText { set; }
        string GroupContactInfoText { set; }
        string GroupEmploymentHistoryText { set; }
        string GroupDescriptionText { set; }
        string ComboBoxGroupNullText { set; }
        string ComboBoxCalendarNullText { set; }
        string DateEditEmploymentNullText { set; }
        string DateEditReleaseNullText { set; }
        string GroupAuthenticationFactor { set; }
    }
}
