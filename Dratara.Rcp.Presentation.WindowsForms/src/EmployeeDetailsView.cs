/*
 * Shows one Employee in a panel whose controls are built by InitializeComponent and, on Load, set
 * read-only through ControlPropertiesHelper. FillControls copies an Employee's fields into the
 * editors, ClearControls empties the same editors, and SetControlsAsDisabled turns most of them
 * off. The card list on the first tab page is the only child view: CurrentTabDetailsView,
 * EmployeeCardListView and GetChildView all hand it out. Write-only label properties push
 * localized captions into the layout items and groups, and OnTestCommand forwards to the typed
 * EventsHandler.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Dratara.Application;
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Infrastructure.Utils;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Presentation.WindowsForms.Core;
using Dratara.Presentation.WindowsForms.Common;
using Dratara.Rcp.Application.Views;
using Dratara.Rcp.Application.Views.StandardView;
using Dratara.Rcp.Domain.Entities;
using Dratara.Infrastructure.Data.Validation;
using DevExpress.XtraBars;
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Rcp.Presentation.WindowsForms.Views
{
    public partial class EmployeeDetailsView : DetailsView, IEmployeeDetailsView
    {
        #region Constructor

        public EmployeeDetailsView()
        {
            // Creates every control and layout item and attaches EmployeeDetailControlLoad to
            // Load. Every control field is null until this runs, so no other member may be used
            // before it.
            InitializeComponent();
        }

        #endregion

        #region Events

        ///<summary>
        /// Posted when employee detail control loads
        ///</summary>
        ///<param name="sender">Sender</param>
        ///<param name="e">EventArgs</param>
        private void EmployeeDetailControlLoad(object sender, EventArgs e)
        {
            // Runs when the view loads, after the designer setup, so the settings made here
            // replace the designer's values.
            SetControlsEditMode();

            PrintButtonVisibility = BarItemVisibility.Never;

            // Only the e-mail caption gets this colour; the other captions keep the layout
            // defaults.
            itemEmail.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
        }  

        #endregion

        #region Private methods

        /// <summary>
        /// Sets controls edit mode
        /// </summary>
        private void SetControlsEditMode()
        {
            // Passes this view as the root and true, so the call covers the view's child controls
            // rather than a single editor.
            ControlPropertiesHelper.SetChildsReadOnly(this, true);

            // Also hides the picture editor's context menu, which would otherwise stay available
            // on the photo.
            pictureEdit.Properties.ShowMenu = false;
        }

        #endregion

        #region Overrides of DetailsView

        ///<summary>
        /// Sets command state
        ///</summary>
        ///<param name="command">Command reference</param>
        ///<param name="commandState">Command state</param>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                // Command code 1 returns early, so base.SetCommandState never updates the state
                // for it; every other code falls through to the base handling.
                case 1:
                    return;
            }

            base.SetCommandState(command, commandState);
        }

        ///<summary>
        /// Clears Employee detail controls
        ///</summary>
        public override void ClearControls()
        {
            // Resets each editor that FillControls writes, so a cleared view shows nothing from
            // the previous employee. Group and calendar get null Text, the check box is unchecked,
            // and the date, contact and access editors get a null EditValue.
            txtID.Text = string.Empty;
            txtRcpID.Text = string.Empty;
            txtFirstName.Text = string.Empty;
            txtLastName.Text=string.Empty;
            txtGroup.Text = null;
            txtCalendar.Text = null;
            txtEmail.Text = string.Empty;
            dateEditEmployment.EditValue = null;
            dateEditRelease.EditValue = null;
            txtDescription.Text = string.Empty;
            pictureEdit.Image = null;
            dateBirthday.EditValue = null;
            textPhone.EditValue = null;
            txtCityCode.EditValue = null;
            txtCity.EditValue = null;
            txtAddress.EditValue = null;
            chxAcceptationOfProcessingPersonalData.Checked = false;
            txtAccessToPersonDataFor.EditValue = null;
        }

        #endregion

        #region IEmployeeDetailsView

        ///<summary>
        /// Disables Employee detail controls
        ///</summary>
        public void SetControlsAsDisabled()
        {
            // Only these sixteen editors are disabled; pictureEdit, txtDescription and the card
            // list keep their current Enabled state.
            txtID.Enabled = false;
            txtRcpID.Enabled = false;
            txtFirstName.Enabled = false;
            txtLastName.Enabled = false;
            txtGroup.Enabled = false;
            txtCalendar.Enabled = false;
            txtEmail.Enabled = false;
            textPhone.Enabled = false;
            txtCityCode.Enabled = false;
            txtCity.Enabled = false;
            txtAddress.Enabled = false;
            dateEditEmployment.Enabled = false;
            dateEditRelease.Enabled = false;
            chxAcceptationOfProcessingPersonalData.Enabled = false;
            txtAccessToPersonDataFor.Enabled = false;
            dateBirthday.Enabled = false;
        }

        /// <summary>
        /// Sets delete button as invisible
        /// </summary>
        public void SetDeleteButtonAsUnvisible()
        {
            // Sets the visibility of this details view's own delete button, not the one on the
            // card list.
            DeleteButtonVisibility = BarItemVisibility.Never;
        }

        public IView CurrentTabDetailsView
        {
            get
            {
                // Only page index 0 is mapped, and it is the card list only while
                // groupAuthenticationFactor stays first in the designer's TabPages order. Any
                // other page, such as the employment history page at index 2, throws
                // ApplicationException.
                switch (tabbedControlGroup1.SelectedTabPageIndex)
                {
                    case 0:
                        return employeeCardListView1;
                    default:
                        throw new ApplicationException("Unexpected details view tab page index");
                }
            }
        }

        public IEmployeeCardListView EmployeeCardListView
        {
            get { return employeeCardListView1; }
        }

        public IView GetChildView(Type viewType)
        {
            // Matches when viewType is the card list's own type, one of its base types or an
            // interface it implements, so typeof(IEmployeeCardListView) returns the list; any
            // other type gives null.
            if (viewType.IsAssignableFrom(employeeCardListView1.GetType()))
                return employeeCardListView1;
            return null;
        }

        public void HideAuthenticationFactorView()
        {
            // Never removes the authentication factor tab page from the layout, and with it the
            // card list it contains.
            groupAuthenticationFactor.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }
        #endregion

        #region IEmployeeDetailsViewEvents Members

        ///<summary>
        /// Returns or sets view events
        ///</summary>
        public new IEmployeeDetailsViewEvents EventsHandler
        {
            // Hides the base property with a typed version. A null handler casts to null, but a
            // handler of another type stored through the base property throws on read.
            get { return (IEmployeeDetailsViewEvents)base.EventsHandler; }

            // Stores into the base property, so the base view and this view share one handler.
            set { base.EventsHandler = value; }
        }

        ///<summary>
        /// Sets controls in the panel.
        ///</summary>
        ///<param name="employee">Employee</param>
        public void FillControls(Employee employee)
        {
            // A null employee is ignored, so whatever the controls held before stays on screen;
            // call ClearControls to empty them.
            if (employee != null)
            {
                // The numeric ID is turned into text through the FormatWith extension with a
                // single placeholder pattern.
                txtID.Text = "{0}".FormatWith(employee.ID);
                txtRcpID.Text = employee.RcpID;
                txtFirstName.Text = employee.FirstName;
                txtLastName.Text = employee.LastName;
                txtGroup.Text = employee.GroupDisplay;
                txtCalendar.Text = employee.CalendarDisplay;
                dateBirthday.EditValue = employee.BirthdayDate;

                // Both nullable dates become a null EditValue when missing, so the editor shows
                // its NullText instead of a date.
                if (employee.EmploymentDate.HasValue)
                    dateEditEmployment.EditValue = employee.EmploymentDate.Value;
                else
                    dateEditEmployment.EditValue = null;

                if (employee.ReleaseDate.HasValue)
                    dateEditRelease.EditValue = employee.ReleaseDate.Value;
                else
                    dateEditRelease.EditValue = null;

                txtEmail.Text = employee.Email;
                // The stored photo bytes are turned into an Image by ImageHelper before being
                // shown.
                pictureEdit.Image = ImageHelper.FromByteArray(employee.Photo);
                txtDescription.Text = employee.Description;

                textPhone.EditValue = employee.Phone;
                txtCityCode.EditValue = employee.CityCode;
                txtCity.EditValue = employee.City;
                txtAddress.EditValue = employee.Address;

                chxAcceptationOfProcessingPersonalData.Checked = employee.AcceptationOfProcessingPersonalData;
                txtAccessToPersonDataFor.EditValue = employee.AccessToPersonalDataFor;
            }
        }

        public void OnTestCommand()
        {
            // Without an attached handler the call does nothing.
            if (EventsHandler != null)
                EventsHandler.OnTestCommand();
        }

        #endregion

        #region IEmployeeDetailsViewLocalizableElements Members

        public string LabelRcpID
        {
            // The chained assignment writes the same value to the caption and to the customization
            // form text. The remaining label and group setters follow the same pattern, and none
            // of these properties can be read back.
            set { itemRcpID.Text = itemRcpID.CustomizationFormText = value; }
        }

        public string LabelFirstName
        {
            set { itemFirstName.Text = itemFirstName.CustomizationFormText = value; }
        }

        public string LabelLastName
        {
            set { itemLastName.Text = itemLastName.CustomizationFormText = value; }
        }

        public string LabelGroup
        {
            set { itemGroup.Text = itemGroup.CustomizationFormText = value; }
        }

        public string LabelCalendar
        {
            set { itemCalendar.Text = itemCalendar.CustomizationFormText = value; }
        }

        public string LabelBirthday
        {
            set { itemBirthday.Text = itemBirthday.CustomizationFormText = value; }
        }

        public string LabelEmploymentDate
        {
            set
            {
                itemEmploymentDate.Text = itemEmploymentDate.CustomizationFormText = value;
            }
        }

        public string LabelReleaseDate
        {
            set { itemReleaseDate.Text = itemReleaseDate.CustomizationFormText = value; }
        }

        public string LabelEmail
        {
            set { itemEmail.Text = itemEmail.CustomizationFormText = value; }
        }

        public string LabelPhone
        {
            set { itemPhone.Text = itemPhone.CustomizationFormText = value; }
        }

        public string LabelCityCode
        {
            set { itemCityCode.Text = itemCityCode.CustomizationFormText = value; }
        }

        public string LabelCity
        {
            set { itemCity.Text = itemCity.CustomizationFormText = value; }
        }

        public string LabelAddress
        {
            set { itemAddress.Text = itemAddress.CustomizationFormText = value; }
        }

        public string LabelAcceptationOfProcessingPersonalData
        {
            set { itemAcceptationOfProcessingPersonalData.Text = itemAcceptationOfProcessingPersonalData.CustomizationFormText = value; }
        }

        public string LabelAccessToPersonalDataFor
        {
            set { itemAccessToPersonDataFor.Text = itemAccessToPersonDataFor.CustomizationFormText = value; }
        }

        public string GroupAccessToPersonalDataText
        {
            set { groupAccessToPersonalData.Text = groupAccessToPersonalData.CustomizationFormText = value; }
        }

        public string GroupAuthenticationFactor
        {
            set { groupAuthenticationFactor.Text = groupAuthenticationFactor.CustomizationFormText = value; }
        }

        public string GroupGeneralText
        {
            set { groupGeneral.Text = groupGeneral.CustomizationFormText = value; }
        }

        public string GroupContactInfoText
        {
            set { groupContactInfo.Text = groupContactInfo.CustomizationFormText = value; }
        }
        
        public string GroupEmploymentHistoryText
        {
            set { groupEmploymentHistory.Text = groupEmploymentHistory.CustomizationFormText = value; }
        }

        public string GroupDescriptionText
        {
            set 
            { 
                // This caption belongs to the comments tab page that holds txtDescription.
                groupComments.Text = groupComments.CustomizationFormText = value; 
            }
        }

        public string DateEditEmploymentNullText
        {
            // Replaces the designer's "(none)" text, which the editor shows while its EditValue is
            // null, for example after ClearControls.
            set { dateEditEmployment.Properties.NullText = value; }
        }

        public string DateEditReleaseNullText
        {
            set { dateEditRelease.Properties.NullText = value; }
        }

        #endregion
    }
}
