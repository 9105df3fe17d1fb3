/*
 * Splits the employee form into two directions. Get-only properties return what the user entered.
 * Set-only properties let the caller push in label, group-box and empty-combo texts. The text
 * members have no getter, so a caption cannot be read back once set. The data members have no
 * setter, so they cannot be filled through this interface; the views that inherit it, such as the
 * edit view, take a whole Employee through their own FillControls.
 */
using System;

namespace Dratara.Rcp.Application.Views.StandardView
{
    /// <summary>The employee's fields and labels that the add and edit views share.</summary>
    public interface IEmployeeDataView
    {
        string RcpID { get; }
        string FirstName { get; }
        string LastName { get; }
        /// <summary>
        /// GroupID and CalendarID are nullable and can come back as null, so readers must handle a
        /// missing group or calendar rather than assume an ID is present.
        /// </summary>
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
        string LabelEmail { set; }
        string LabelBirthday { set; }
        string LabelEmploymentDate { set; }
        string LabelReleaseDate { set; }
        string LabelPhone { set; }
        string LabelCityCode { set; }
        string LabelCity { set; }
        string LabelAddress { set; }
        string LabelAcceptationOfProcessingPersonalData { set; }
        string LabelAccessToPersonalDataFor { set; }
        string GroupGeneralText { set; }
        string GroupContactInfoText { set; }
        string GroupEmploymentHistoryText { set; }
        string GroupDescriptionText { set; }
        string GroupAccessToPersonalDataText { set; }
        string GroupAuthenticationFactor { set; }
        string ComboBoxGroupNullText { set; }
        string ComboBoxCalendarNullText { set; }
    }
}
