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
        WorkMode.RcpMasterWorkModeTypes WorkMode { get; set; }
        ConfirmationResult ShowConfirmationDialog(string title, string message);
        IView CurrentTabDetailsView { get; }
        IEmployeeCardListView EmployeeCardListView { get; }
        IView GetChildView(Type viewType);
        void HideAuthenticationFactorView();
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
        string GroupAuthenticationFactor { set; }
        string GroupGeneralText { set; }
        string GroupContactInfoText { set; }
        string GroupEmploymentHistoryText { set; }
        string GroupDescriptionText { set; }
        string ComboBoxGroupNullText { set; }
        string ComboBoxCalendarNullText { set; }
        string DateEditEmploymentNullText { set; }
        string DateEditReleaseNullText { set; }
        string ConfirmationButtonYes { get; set; }
        string ConfirmationButtonYesToAll { get; set; }
        string ConfirmationButtonNo { get; set; }
        string ConfirmationButtonNoToAll { get; set; }
    }
}
