/*
 * Describes the employee details screen. FillControls(Employee) loads one employee.
 * SetControlsAsDisabled and SetDeleteButtonAsUnvisible limit what the user can act on. Set-only
 * texts localize the labels, groups and empty-date captions. The view also exposes the employee
 * card list and the current tab's view, so callers can reach the sub-screens without knowing their
 * concrete classes.
 */
using System;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Rcp.Domain.Entities;

namespace Dratara.Rcp.Application.Views.StandardView
{
    public interface IEmployeeDetailsView : IDetailsView
    {
        void SetControlsAsDisabled();
        void SetDeleteButtonAsUnvisible();
        IView CurrentTabDetailsView { get; }
        IEmployeeCardListView EmployeeCardListView { get; }
        /// <summary>
        /// Looks up a nested view by the Type passed in and returns it as IView, so the caller must
        /// cast the result to the interface it expects.
        /// </summary>
        IView GetChildView(Type viewType);
        void HideAuthenticationFactorView();
        void FillControls(Employee employee);
        string LabelRcpID { set; }
        string LabelFirstName { set; }
        string LabelLastName { set; }
        string LabelGroup { set; }
        string LabelCalendar { set; }
        string LabelBirthday { set; }
        string LabelEmploymentDate { set; }
        string LabelReleaseDate { set; }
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
        string DateEditEmploymentNullText { set; }
        string DateEditReleaseNullText { set; }
    }
}
