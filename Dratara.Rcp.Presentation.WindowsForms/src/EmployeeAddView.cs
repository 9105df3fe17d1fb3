/*
 * Backs an add-employee screen on top of AddView: the designer builds a header group (photo,
 * RcpID, names, group, calendar) and a tab strip whose first page hosts an EmployeeCardListView.
 * Typed getters expose the editors to the presenter behind EventsHandler, and setters localize
 * captions and null texts. The view does not save by itself. Clicking the card list's Add button
 * makes it ask the handler to validate and then silently save. It then reads back IsDataValidated,
 * EmployeeWasCreated and LastAddedEmployeeId to decide whether cards may be added, and to lock the
 * identity fields.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Rcp.Application.Views.StandardView;
using Dratara.Rcp.Domain.Entities;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Dratara.Rcp.Presentation.WindowsForms.Views
{
    public partial class EmployeeAddView : AddView, IEmployeeAddView
    {
        #region Constructors

        public EmployeeAddView()
        {
            InitializeComponent();

            // Subscribing to the Add button is deferred until the card list raises Load; Add
            // clicks before that are not routed to this view.
            employeeCardListView1.Load += employeeCardListView1_Load;
        }

        private void employeeCardListView1_Load(object sender, EventArgs e)
        {
            employeeCardListView1.AddButtonClickEventHandler += employeeCardListView1_AddButtonClickEventHandler;
        }

        #endregion 
        
        /// <summary>
        /// Read right after OnValidateExecuteCommand; whatever answers that call must set it before
        /// returning, or the click handler sees the previous value (false by default).
        /// </summary>
        public bool IsDataValidated { get; set; }

        /// <summary>
        /// Read right after OnExecuteSilentSaveCommand, in the same way as IsDataValidated.
        /// </summary>
        public bool EmployeeWasCreated { get; set; }

        /// <summary>
        /// Copied into the card list's MasterEmployeeId on every Add click, whether or not that
        /// click created anything.
        /// </summary>
        public int LastAddedEmployeeId { get; set; }

        /// <summary>
        /// Runs validate, then save, then unlocks the card list only when both succeed. Example:
        /// valid data saved as id 42 gives CanAdd true and MasterEmployeeId 42. A later click that
        /// fails validation sets CanAdd false, but MasterEmployeeId stays 42 unless
        /// LastAddedEmployeeId changed.
        /// </summary>
        private void employeeCardListView1_AddButtonClickEventHandler()
        {
            // With no EventsHandler this call does nothing, so IsDataValidated keeps whatever it
            // held before.
            OnValidateExecuteCommand();            

            if (this.IsDataValidated)
            {
                OnExecuteSilentSaveCommand();

                if (this.EmployeeWasCreated)
                {
                    // Once the employee exists, cards can be attached to it, so the card list is
                    // enabled.
                    employeeCardListView1.CanAdd = true;

                    // Cancel is hidden and the identity fields are locked after the record exists,
                    // so the saved RcpID, names and group cannot drift from what the cards were
                    // attached to.
                    ButtonCancelVisible = false;
                    this.txtRcpID.Properties.ReadOnly = true;
                    this.txtFirstName.Properties.ReadOnly = true;
                    this.txtLastName.Properties.ReadOnly = true;
                    this.lueGroup.Properties.ReadOnly = true;
                    
                }
                else employeeCardListView1.CanAdd = false;
            }
            else
            {
                employeeCardListView1.CanAdd = false;
            }

            employeeCardListView1.MasterEmployeeId = this.LastAddedEmployeeId;
        }

        #region AddView members

        /// <summary>
        /// Does set command state.
        /// </summary>
        /// <param name="command">The command.</param>
        /// <param name="commandState">The command state.</param>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            // Command code 1 is swallowed here and never reaches the base; any other code gets the
            // base behaviour.
            switch (command.CommandCode)
            {                
                case 1:
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

		/// <summary>
        /// Does clear controls.
        /// </summary>
        public override void ClearControls()
        {
            // Resets every editor on the form, including the tab pages, to empty text, null or
            // unchecked. The card list and the read-only flags set after a save are left as they
            // are.
            this.txtRcpID.Text = string.Empty;
            
            this.txtFirstName.Text = string.Empty;

            this.txtLastName.Text = string.Empty;

            this.lueGroup.EditValue = null;

            this.lueCalendar.EditValue = null;

            this.txtEmail.Text = string.Empty;

            this.dateEditEmployment.EditValue = null;

            this.dateEditRelease.EditValue = null;

            this.txtDescription.Text = string.Empty;

            this.pictureEdit.EditValue = null;

            this.dateBirthday.EditValue = null;

            this.textPhone.Text = string.Empty;

            this.txtCityCode.Text = string.Empty;

            this.txtCity.Text = string.Empty;

            this.txtAddress.Text = string.Empty;

            this.chxAcceptationOfProcessingPersonalData.Checked = false;

            this.txtAccessToPersonDataFor.Text = string.Empty;
        }

        /// <summary>
        /// Does set active control.
        /// </summary>
        protected override void SetActiveControl()
        {
            // Focus starts on the RcpID editor, the first field of the General group.
            this.ActiveControl = this.txtRcpID;
        }

        /// <summary>
        /// Does show validating errors.
        /// </summary>
        /// <param name="validationResult">The validation result.</param>
        public override void ShowValidatingErrors(ValidationResult validationResult)
        {
            // Only these six editors are handed to ShowErrors; calendar, dates, phone, address and
            // the personal-data fields are not in the list. Each listed editor has a Tag set in
            // the designer, e.g. "RcpID" or "Group".
            ShowErrors(validationResult, new Control [] 
            { 
                this.txtRcpID,
                this.txtFirstName,
                this.txtLastName,
                this.lueGroup,
                this.txtEmail,
                this.txtDescription
            });
        }

        /// <summary>
        /// Gets or sets the events handler.
        /// </summary>
        /// <value>The events handler.</value>
        public new IEmployeeAddViewEvents EventsHandler
        {
            get
            {
                // A plain cast: null passes through, but a base handler of another type throws
                // InvalidCastException.
                return (IEmployeeAddViewEvents)base.EventsHandler;
            }
            set
            {
                base.EventsHandler = value;
            }
        }

        #endregion

        #region IEmployeeAddView Members

        /// <summary>
        /// Sets the default values.
        /// </summary>
        /// <param name="Employee">The Employee.</param>
        public void SetDefaultValues(Employee Employee)
        {            
            // A null Employee throws at this first member access. Calendar, birthday, phone, city,
            // address and the personal-data fields are not filled here, so they keep their current
            // values.
            this.txtRcpID.Text = Employee.RcpID;
            
            this.txtFirstName.Text = Employee.FirstName;
            
            this.txtLastName.Text = Employee.LastName;

			// A missing GroupID becomes a null EditValue, which makes the lookup show its NullText
			// rather than a stale selection.
			if (Employee.GroupID.HasValue)
				this.lueGroup.EditValue = Employee.GroupID.Value;
			else
				this.lueGroup.EditValue = null;

            if (Employee.EmploymentDate.HasValue)
                this.dateEditEmployment.EditValue = Employee.EmploymentDate.Value;
            else
                this.dateEditEmployment.EditValue = null;

            if (Employee.ReleaseDate.HasValue)
                this.dateEditRelease.EditValue = Employee.ReleaseDate.Value;
            else
                this.dateEditRelease.EditValue = null;
            
            this.txtEmail.Text = Employee.Email;
            
            // The stored bytes go through ImageHelper.FromByteArray; Photo runs the reverse trip
            // through ToByteArray.
            this.pictureEdit.Image = ImageHelper.FromByteArray(Employee.Photo);

            this.txtDescription.Text = Employee.Description;
        }

        /// <summary>
        /// Fills the groups.
        /// </summary>
        /// <param name="groups">The groups.</param>
        public void FillGroups(IList<Group> groups)
        {
            // Rows are shown by their Name member and the selected ID becomes EditValue, as set up
            // in the designer.
            this.lueGroup.Properties.DataSource = groups;
        }
        #endregion

        public void HideAuthenticationFactorView()
        {
            // Hides the page that hosts the card list; the other tabs stay visible.
            groupAuthenticationFactor.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        /// <summary>
        /// Fills the calendars.
        /// </summary>
        /// <param name="calendars">The calendars.</param>
        public void FillCalendars(IList<Calendar> calendars)
        {
            // Here the display member is UserFriendlyName, not Name as for groups.
            this.lueCalendar.Properties.DataSource = calendars;
        }

        /// <summary>
        /// Gets current tab details view.
        /// </summary>
        /// <value>The current tab details view.</value>
        public Dratara.Application.Views.Core.IView CurrentTabDetailsView
        {
            get
            {
                // Only page index 0, the card-list page, maps to a view. Selecting any other tab
                // (e.g. Contact info at index 1) and reading this property throws
                // ApplicationException.
                switch (tabbedControlGroup1.SelectedTabPageIndex)
                {
                    case 0: return employeeCardListView1;                    
                }

                throw new System.ApplicationException("Unexpected details view tab page index");
            }
        }

        public IEmployeeCardListView EmployeeCardListView
        {
            get
            {
                return this.employeeCardListView1;
            }
        }

        /// <summary>
        /// Gets child view.
        /// </summary>
        /// <param name="viewType">Type of the view.</param>
        public Dratara.Application.Views.Core.IView GetChildView(Type viewType)
        {
            // A null type returns null. Any type the card list is assignable to matches, e.g.
            // typeof(IEmployeeCardListView), since the card list is returned as that interface
            // below.
            if ((viewType != null) && viewType.IsAssignableFrom(employeeCardListView1.GetType()))
                return employeeCardListView1;
           
            return null;
        }

        public void SetGroup(int value)
        {
            // Setting an ID that is not in the bound group list leaves the lookup without a
            // matching row.
            this.lueGroup.EditValue = value;
        }

        #region Properties
        
        public string RcpID
        {
            get
            {
                // The designer mask allows only ASCII letters and digits, in any count including
                // none, so this may be an empty string.
                return this.txtRcpID.Text;
            }
        }
        
        public string FirstName
        {
            get
            {
                return this.txtFirstName.Text;
            }
        }

        public string LastName
        {
            get
            {
                return this.txtLastName.Text;
            }
        }

        /// <summary>
		/// Gets group ID
		/// </summary>
		public int? GroupID
		{
			get
			{
				// A cleared lookup (EditValue null) gives null rather than 0.
				return this.lueGroup.EditValue.AsNullableIntValue();
			}
		}

        /// <summary>
		/// Gets calendar ID
		/// </summary>
		public int? CalendarID
		{
			get
			{
				return this.lueCalendar.EditValue.AsNullableIntValue();
			}
		}

		/// <summary>
		/// Gets employment date
		/// </summary>
		public DateTime? EmploymentDate
		{
			get
			{
				// Null when the editor is cleared, which shows the "(none)" NullText.
				return this.dateEditEmployment.EditValue.AsDateTimeValue();
			}
		}

        /// <summary>
		/// Gets release date
		/// </summary>
		public DateTime? ReleaseDate
		{
			get
			{
				return this.dateEditRelease.EditValue.AsDateTimeValue();
			}
		}

        /// <summary>
		/// Gets birthday date
		/// </summary>
		public DateTime? BirthdayDate
		{
			get
			{
				return this.dateBirthday.EditValue.AsDateTimeValue();
			}
		}

        /// <summary>
		/// Gets Email
		/// </summary>
		public string Email
		{
			get
			{
                return this.txtEmail.Text;
			}
		}

        /// <summary>
		/// Gets photo
		/// </summary>
        public byte[] Photo
        {
            get
            {
                // Resizes the current picture to 100 by 100 before serializing it, so the bytes
                // differ from those passed to SetDefaultValues unless that image was already 100
                // by 100.
                return pictureEdit.Image.ResizeImage(100, 100).ToByteArray();
            }
        }

        /// <summary>
		/// Gets description
		/// </summary>
		public string Description
        {
            get
            {
                return this.txtDescription.Text;
            }
        }

        /// <summary>
		/// Gets phone number
		/// </summary>
		public string Phone
        {
            get
            {
                return this.textPhone.Text;
            }
        }

        /// <summary>
        /// Gets city code
        /// </summary>
        public string CityCode
        {
            get
            {
                return this.txtCityCode.Text;
            }
        }

        /// <summary>
		/// Gets city
		/// </summary>
		public string City
        {
            get
            {
                return this.txtCity.Text;
            }
        }

        /// <summary>
		/// Gets address
		/// </summary>
		public string Address
        {
            get
            {
                return this.txtAddress.Text;
            }
        }

        /// <summary>
		/// Gets acceptation of processing personal data
		/// </summary>
		public bool AcceptationOfProcessingPersonalData
        {
            get
            {
                // False after ClearControls; SetDefaultValues never sets it.
                return this.chxAcceptationOfProcessingPersonalData.Checked;
            }
        }

        /// <summary>
		/// Gets access to personal data for
		/// </summary>
		public string AccessToPersonalDataFor
        {
            get
            {
                return this.txtAccessToPersonDataFor.Text;
            }
        }

        #endregion

        #region Commands Execute Methods

        /// <summary>
        /// Called when [test command].
        /// </summary>
        public void OnTestCommand()
        {
            // Each of these forwarders does nothing when no EventsHandler is attached.
            EventsHandler?.OnTestCommand();
        }

        /// <summary>
        /// Called when [employee card list view click command].
        /// </summary>
        public void OnEmployeeCardListViewClickCommand()
        {
            EventsHandler?.OnEmployeeCardListViewClickCommand();
        }

        /// <summary>
        /// Called when [validate execute command].
        /// </summary>
        public void OnValidateExecuteCommand()
        {
            // The Add click handler calls this and expects IsDataValidated to be updated during
            // the call.
            EventsHandler?.OnValidateExecuteCommand();
        }

        /// <summary>
        /// Called when [execute silent save command].
        /// </summary>
        public void OnExecuteSilentSaveCommand()
        {
            // Expected to set EmployeeWasCreated and LastAddedEmployeeId, which the Add click
            // handler reads right after.
            EventsHandler?.OnExecuteSilentSaveCommand();
        }

        #endregion

        #region Localizable elements members

        /// <summary>
        /// The chained assignment gives the layout item and its customization-form entry the same
        /// localized caption.
        /// </summary>
        public string LabelRcpID { set { itemRcpID.Text = itemRcpID.CustomizationFormText = value; } }
        public string LabelFirstName { set { itemFirstName.Text = itemFirstName.CustomizationFormText = value; } }
        public string LabelLastName { set { itemLastName.Text = itemLastName.CustomizationFormText = value; } }
        public string LabelGroup { set { itemGroup.Text = itemGroup.CustomizationFormText = value; } }
        public string LabelCalendar { set { itemCalendar.Text = itemCalendar.CustomizationFormText = value; } }
		public string LabelEmploymentDate { set { itemEmploymentDate.Text = itemEmploymentDate.CustomizationFormText = value; } }
		public string LabelReleaseDate{ set { itemReleaseDate.Text = itemReleaseDate.CustomizationFormText = value; } }

        public string LabelBirthday { set { itemBirthday.Text = itemBirthday.CustomizationFormText = value; } }
		public string LabelEmail { set { itemEmail.Text = itemEmail.CustomizationFormText = value; } }
        public string LabelPhone { set { this.itemPhone.Text = itemPhone.CustomizationFormText = value; } }
        public string LabelCityCode { set { this.itemCityCode.Text = itemCityCode.CustomizationFormText = value; } }
        public string LabelCity { set { this.itemCity.Text = itemCity.CustomizationFormText = value; } }
        public string LabelAddress { set { this.itemAddress.Text = itemAddress.CustomizationFormText = value; } }
        public string LabelAcceptationOfProcessingPersonalData { set { this.itemAcceptationOfProcessingPersonalData.Text = itemAcceptationOfProcessingPersonalData.CustomizationFormText = value; } }
        public string LabelAccessToPersonalDataFor { set { this.itemAccessToPersonDataFor.Text = itemAccessToPersonDataFor.CustomizationFormText = value; } }

        /// <summary>
        /// Tab and group headers are localized the same way as the field labels.
        /// </summary>
        public string GroupAccessToPersonalDataText { set { groupAccessToPersonalData.Text = groupAccessToPersonalData.CustomizationFormText = value; } }
        public string GroupGeneralText { set { groupGeneral.Text = groupGeneral.CustomizationFormText = value; } }
        public string GroupContactInfoText { set { groupContactInfo.Text = groupContactInfo.CustomizationFormText = value; } }
        public string GroupEmploymentHistoryText { set { groupEmploymentHistory.Text = groupEmploymentHistory.CustomizationFormText = value; } }
        public string GroupDescriptionText { set { groupDescription.Text = groupDescription.CustomizationFormText = value; } }        

        /// <summary>
        /// These replace the "(none)" NullText set in the designer; the birthday editor has no such
        /// setter.
        /// </summary>
        public string ComboBoxGroupNullText { set { lueGroup.Properties.NullText = value; } }
        public string ComboBoxCalendarNullText { set { lueCalendar.Properties.NullText = value; } }
        public string DateEditEmploymentNullText { set { dateEditEmployment.Properties.NullText = value; } }
        public string DateEditReleaseNullText { set { dateEditRelease.Properties.NullText = value; } }

        /// <summary>
        /// Caption of the tab that hosts the card list.
        /// </summary>
        public string GroupAuthenticationFactor { set { groupAuthenticationFactor.Text = groupAuthenticationFactor.CustomizationFormText = value; } }

        #endregion
    }
}
