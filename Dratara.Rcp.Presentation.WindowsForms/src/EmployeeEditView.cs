/*
 * Shows one employee record in a DevExpress layout form and hands the edited values back through
 * read-only properties. A presenter supplies the two lookup lists with FillGroups and
 * FillCalendars, the mode with FillWorkMode and the record with FillControls. It then reads the
 * editors back through getters that convert the lookup and date values. SetCommandState is where
 * the mode takes effect: on the Edit command it always locks the identifier editors, and in Server
 * and Client modes it locks more. Nothing in this class lifts those locks again. Localized
 * captions arrive through write-only setters, and the card list on the first tab is exposed as a
 * child view.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Common;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Rcp.Application.Views.MainView;
using Dratara.Rcp.Application.Views.StandardView;
using Dratara.Rcp.Domain.Entities;
using Dratara.Rcp.Domain.Enumerations;
using Dratara.Application.Commands;

namespace Dratara.Rcp.Presentation.WindowsForms.Views
{
    /// <summary>
    /// Edit view for one employee record, with a tab listing the employee's cards. Which fields can
    /// be edited depends on WorkMode, which is applied when command code 4 arrives in
    /// SetCommandState.
    /// </summary>
    public class EmployeeEditView : EditView, IEmployeeEditView, IEmployeeEditViewEvents
    {
        /// <summary>
        /// Initialize a new instance of EmployeeEditView class
        /// </summary>
        public EmployeeEditView()
        {
            // InitializeComponent creates every editor and layout field that the other members
            // read, so until it has run those fields are null and any Fill call would throw.
            InitializeComponent();
        }

        /// <summary>
        /// Set the command state
        /// </summary>
        /// <param name="command">Command</param>
        /// <param name="commandState">The new state</param>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            // Command code 1 is ignored here and never reaches the base class, so its state change
            // has no effect on this view.
            switch (command.CommandCode)
            {
                case 1:
                    break;
                case (int)StandardViewCommands.Edit:
                    // The base call runs first, and the read-only settings below are applied after
                    // it, so they are the last word on these editors.
                    base.SetCommandState(command, commandState);
                    // txtID and txtRcpID are locked in every work mode, including the enum's
                    // default value before FillWorkMode has run. No shown code sets ReadOnly back
                    // to false, so once the Edit state is applied these locks last for the life of
                    // the view.
                    this.txtID.Properties.ReadOnly = true;
                    this.txtRcpID.Properties.ReadOnly = true;
                    // Beyond being read-only, txtRcpID is disabled, so it cannot be focused or
                    // have its text selected.
                    this.txtRcpID.Enabled = false;
                    // Server and Client modes lock name, contact, photo, consent and description.
                    // Calendar, employment, release and birthday dates stay editable in both
                    // modes.
                    if (this.WorkMode == Dratara.Rcp.Domain.Enumerations.WorkMode.RcpMasterWorkModeTypes.Server || this.WorkMode == Dratara.Rcp.Domain.Enumerations.WorkMode.RcpMasterWorkModeTypes.Client)
                    {
                        // Locked editors still hold their values, and the getters below still read
                        // them. A save in these modes therefore returns whatever FillControls
                        // loaded.
                        this.txtFirstName.Properties.ReadOnly = true;
                        this.txtLastName.Properties.ReadOnly = true;
                        this.textPhone.Properties.ReadOnly = true;
                        this.txtCityCode.Properties.ReadOnly = true;
                        this.txtCity.Properties.ReadOnly = true;
                        this.txtAddress.Properties.ReadOnly = true;
                        this.txtEmail.Properties.ReadOnly = true;
                        this.pictureEdit.Properties.ReadOnly = true;
                        this.chxAcceptationOfProcessingPersonalData.Properties.ReadOnly = true;
                        this.txtAccessToPersonDataFor.Properties.ReadOnly = true;
                        this.txtDescription.Properties.ReadOnly = true;
                        // Only Server mode also locks the group. Client mode can still change it.
                        if (this.WorkMode.Equals(Dratara.Rcp.Domain.Enumerations.WorkMode.RcpMasterWorkModeTypes.Server))
                            this.lueGroup.Properties.ReadOnly = true;
                    }
                    break;
                default:
                    // Every command other than 1 and Edit is passed to the base class unchanged.
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        /// <summary>
        /// Resets every editable field of the form.
        /// </summary>
        public override void ClearControls()
        {
            // These are the same eighteen editors that FillControls writes, so clearing and
            // filling always cover one identical set.
            this.txtID.Text = string.Empty;
            this.txtRcpID.Text = string.Empty;
            this.txtFirstName.Text = string.Empty;
            this.txtLastName.Text = string.Empty;
            // Lookups and date editors are set to null rather than to an empty string, so they
            // show their NullText caption.
            this.lueGroup.EditValue = null;
            this.lueCalendar.EditValue = null;
            this.txtEmail.Text = string.Empty;
            this.dateEditEmployment.EditValue = null;
            this.dateEditRelease.EditValue = null;
            this.txtDescription.Text = string.Empty;
            this.pictureEdit.EditValue = null;
            this.dateBirthday.EditValue = null;
            this.textPhone.EditValue = null;
            this.txtCityCode.EditValue = null;
            this.txtCity.EditValue = null;
            this.txtAddress.EditValue = null;
            // The consent box is unchecked, so AcceptationOfProcessingPersonalData reads false
            // until a record is loaded.
            this.chxAcceptationOfProcessingPersonalData.Checked = false;
            this.txtAccessToPersonDataFor.EditValue = null;
        }

        /// <summary>
        /// Makes txtRcpID the form's ActiveControl. The Edit state also disables that editor, and
        /// WinForms does not give focus to a disabled control.
        /// </summary>
        protected override void SetActiveControl()
        {
            this.ActiveControl = this.txtRcpID;
        }

        /// <summary>
        /// Only these controls are passed to ShowErrors. A field added to validation must also be
        /// added to this list.
        /// </summary>
        public override void ShowValidatingErrors(ValidationResult validationResult)
        {
            // Errors reported for the calendar, the dates, the photo, phone, city code, city,
            // address or the personal-data fields have no control in this array of six.
            this.ShowErrors(validationResult, new Control[] { this.txtRcpID, this.txtFirstName, this.txtLastName, this.lueGroup, this.txtEmail, this.txtDescription });
        }

        /// <summary>
        /// Because of new, code that holds this view as its base type reads the base EventsHandler
        /// directly and never goes through this cast.
        /// </summary>
        public new IEmployeeEditViewEvents EventsHandler
        {
            // This is a direct cast, so a base handler that does not implement
            // IEmployeeEditViewEvents throws InvalidCastException. A null handler stays null.
            get { return (IEmployeeEditViewEvents)base.EventsHandler; }
            // The setter does no check of its own. At compile time only an IEmployeeEditViewEvents
            // can be passed through this property.
            set { base.EventsHandler = value; }
        }

        /// <summary>
        /// Writes the same eighteen editors that ClearControls resets, so loading one record after
        /// another leaves nothing behind from the earlier record.
        /// </summary>
        public void FillControls(Employee employee)
        {
            // A null employee leaves every control unchanged.
            if (employee != null)
            {
                // The ID is shown in an editor whose layout item the designer hides. No getter
                // reads it back, so its text never returns to the presenter.
                this.txtID.Text = employee.ID.ToString();

                this.txtRcpID.Text = employee.RcpID;
                this.txtFirstName.Text = employee.FirstName;
                this.txtLastName.Text = employee.LastName;
                // BirthdayDate is assigned without the HasValue check used for the dates below. If
                // it is a nullable with no value, boxing yields null, which has the same effect as
                // those explicit branches.
                this.dateBirthday.EditValue = employee.BirthdayDate;

                // When a nullable ID or date has no value, the editor is set to null, so it shows
                // its NullText instead of keeping the previous record's value.
                if (employee.GroupID.HasValue)
                    this.lueGroup.EditValue = employee.GroupID.Value;
                else
                    this.lueGroup.EditValue = null;

                if (employee.CalendarID.HasValue)
                    this.lueCalendar.EditValue = employee.CalendarID.Value;
                else
                    this.lueCalendar.EditValue = null;

                if (employee.EmploymentDate.HasValue)
                    this.dateEditEmployment.EditValue = employee.EmploymentDate.Value;
                else
                    this.dateEditEmployment.EditValue = null;

                if (employee.ReleaseDate.HasValue)
                    this.dateEditRelease.EditValue = employee.ReleaseDate.Value;
                else
                    this.dateEditRelease.EditValue = null;

                this.txtEmail.Text = employee.Email;
                // The photo goes in through Image, while ClearControls resets the same editor
                // through EditValue.
                this.pictureEdit.Image = ImageHelper.FromByteArray(employee.Photo);
                this.txtDescription.Text = employee.Description;

                // Phone, city code, city and address are written through EditValue, but their
                // getters read Text, so callers get the editor's text form of what the entity
                // held.
                this.textPhone.EditValue = employee.Phone;
                this.txtCityCode.EditValue = employee.CityCode;
                this.txtCity.EditValue = employee.City;
                this.txtAddress.EditValue = employee.Address;
                // Consent is a plain bool here, and the checkbox has an empty designer caption, so
                // only the layout item label describes it.
                this.chxAcceptationOfProcessingPersonalData.Checked = employee.AcceptationOfProcessingPersonalData;
                this.txtAccessToPersonDataFor.EditValue = employee.AccessToPersonalDataFor;
            }
        }

        public void FillGroups(IList<Group> groups)
        {
            // The designer sets ValueMember to ID and DisplayMember to Name, so each Group in the
            // list must expose both. GroupID returns the ID of the chosen row.
            this.lueGroup.Properties.DataSource = groups;
        }

        public void FillCalendars(IList<Calendar> calendars)
        {
            // For calendars the DisplayMember is UserFriendlyName rather than Name, and the
            // ValueMember is still ID.
            this.lueCalendar.Properties.DataSource = calendars;
        }

        /// <summary>
        /// Set this before command 4's state is applied, because SetCommandState reads WorkMode at
        /// that point.
        /// </summary>
        public void FillWorkMode(WorkMode.RcpMasterWorkModeTypes workmode)
        {
            // Only stores the value. Calling this after the Edit state has been applied changes no
            // editor until SetCommandState runs again.
            this.WorkMode = workmode;
        }

        public string RcpID
        {
            get { return this.txtRcpID.Text; }
        }

        public string FirstName
        {
            get { return this.txtFirstName.Text; }
        }

        public string LastName
        {
            get { return this.txtLastName.Text; }
        }

        public int? GroupID
        {
            // EditValue holds the selected row's ID because ValueMember is ID. AsNullableIntValue
            // turns it into the int? the presenter reads.
            get { return this.lueGroup.EditValue.AsNullableIntValue(); }
        }

        public int? CalendarID
        {
            get { return this.lueCalendar.EditValue.AsNullableIntValue(); }
        }

        public DateTime? EmploymentDate
        {
            // The three date getters read EditValue rather than Text, so the value comes from the
            // editor and not from its display format.
            get { return this.dateEditEmployment.EditValue.AsDateTimeValue(); }
        }

        public DateTime? ReleaseDate
        {
            get { return this.dateEditRelease.EditValue.AsDateTimeValue(); }
        }

        public DateTime? BirthdayDate
        {
            get { return this.dateBirthday.EditValue.AsDateTimeValue(); }
        }
        public string Email
        {
            get { return this.txtEmail.Text; }
        }

        public byte[] Photo
        {
            // ResizeImage is called with 100 by 100 on every read. The work is repeated each time
            // the property is read, and the editor itself is 96 by 96 with stretch mode.
            get { return ImageHelper.ToByteArray(ImageHelper.ResizeImage(pictureEdit.Image, 100, 100)); }
        }

        public string Description
        {
            get { return this.txtDescription.Text; }
        }

        public string Phone
        {
            get { return this.textPhone.Text; }
        }

        public string CityCode
        {
            get { return this.txtCityCode.Text; }
        }

        public string City
        {
            get { return this.txtCity.Text; }
        }

        public string Address
        {
            get { return this.txtAddress.Text; }
        }

        public bool AcceptationOfProcessingPersonalData
        {
            get { return this.chxAcceptationOfProcessingPersonalData.Checked; }
        }
        public string AccessToPersonalDataFor
        {
            get { return this.txtAccessToPersonDataFor.Text; }
        }

        /// <summary>
        /// Until FillWorkMode is called, this holds the enum's default value.
        /// </summary>
        public WorkMode.RcpMasterWorkModeTypes WorkMode { get; set; }

        /// <summary>
        /// ConfirmationButtonYes and ConfirmationButtonNo are read at call time and hold null until
        /// a caller sets them.
        /// </summary>
        public ConfirmationResult ShowConfirmationDialog(string title, string message)
        {
            // Only the Yes and No captions are passed. The YesToAll and NoToAll captions are not
            // used by this dialog.
            return ConfirmationMessageBox.Show(title, message, ConfirmationButtonYes, ConfirmationButtonNo);
        }
        #region IEmployeeEditView Members

        public IView CurrentTabDetailsView
        {
            get
            {
                // Tab index 0 is groupAuthenticationFactor, which holds the card list. The other
                // four tabs are contact info, employment history, description and personal-data
                // access, in that order.
                switch (tabbedControlGroup1.SelectedTabPageIndex)
                {
                    case 0: return this.employeeCardListView1;
                }
                // Any tab other than the first throws, so reading this property while another tab
                // is selected fails.
                throw new ApplicationException("Unexpected details view tab page index");
            }
        }

        /// <summary>
        /// Returns the same card list instance whichever tab is selected, unlike
        /// CurrentTabDetailsView, which throws off the first tab.
        /// </summary>
        public IEmployeeCardListView EmployeeCardListView
        {
            get
            {
                return employeeCardListView1;
            }
        }

        /// <summary>
        /// A null viewType throws NullReferenceException, because IsAssignableFrom is called on it.
        /// </summary>
        public IView GetChildView(Type viewType)
        {
            // This matches when viewType is the card list's own type or a base type or interface
            // of it, for example IEmployeeCardListView. Any other type returns null.
            if (viewType.IsAssignableFrom(this.employeeCardListView1.GetType()))
                return this.employeeCardListView1;
            return null;
        }
        #endregion

        /// <summary>
        /// No member of this class sets that visibility back, so the cards tab stays gone for the
        /// life of the view.
        /// </summary>
        public void HideAuthenticationFactorView()
        {
            // Never removes the cards tab from the layout entirely instead of only hiding its
            // contents.
            this.groupAuthenticationFactor.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        public void OnTestCommand()
        {
            // Does nothing when no events handler is assigned.
            this.EventsHandler?.OnTestCommand();
        }

        #region IEmployeeEditViewLocalizableElements Members

        public string LabelRcpID
        {
            set
            {
                // The caption is written to both Text and CustomizationFormText, so the layout
                // customization form shows the same localized label.
                this.itemRcpID.Text = this.itemRcpID.CustomizationFormText = value;
            }
        }

        public string LabelFirstName
        {
            set
            {
                this.itemFirstName.Text = this.itemFirstName.CustomizationFormText = value;
            }
        }

        public string LabelLastName
        {
            set
            {
                this.itemLastName.Text = this.itemLastName.CustomizationFormText = value;
            }
        }

        public string LabelGroup
        {
            set
            {
                this.itemGroup.Text = this.itemGroup.CustomizationFormText = value;
            }
        }

        public string LabelCalendar
        {
            set
            {
                this.itemCalendar.Text = this.itemCalendar.CustomizationFormText = value;
            }
        }

        public string LabelEmploymentDate
        {
            set
            {
                this.itemEmploymentDate.Text = this.itemEmploymentDate.CustomizationFormText = value;
            }
        }

        public string LabelReleaseDate
        {
            set
            {
                this.itemReleaseDate.Text = this.itemReleaseDate.CustomizationFormText = value;
            }
        }

        public string LabelBirthday
        {
            set
            {
                this.itemBirthday.Text = this.itemBirthday.CustomizationFormText = value;
            }
        }
        public string LabelEmail
        {
            set
            {
                this.itemEmail.Text = this.itemEmail.CustomizationFormText = value;
            }
        }

        public string LabelPhone
        {
            set
            {
                this.itemPhone.Text = this.itemPhone.CustomizationFormText = value;
            }
        }

        public string LabelCityCode
        {
            set
            {
                this.itemCityCode.Text = this.itemCityCode.CustomizationFormText = value;
            }
        }

        public string LabelCity
        {
            set
            {
                this.itemCity.Text = this.itemCity.CustomizationFormText = value;
            }
        }

        public string LabelAddress
        {
            set
            {
                this.itemAddress.Text = this.itemAddress.CustomizationFormText = value;
            }
        }

        public string LabelAcceptationOfProcessingPersonalData
        {
            set
            {
                this.itemAcceptationOfProcessingPersonalData.Text = this.itemAcceptationOfProcessingPersonalData.CustomizationFormText = value;
            }
        }

        public string LabelAccessToPersonalDataFor
        {
            set
            {
                this.itemAccessToPersonDataFor.Text = this.itemAccessToPersonDataFor.CustomizationFormText = value;
            }
        }

        public string GroupAccessToPersonalDataText
        {
            set
            {
                this.groupAccessToPersonalData.Text = this.groupAccessToPersonalData.CustomizationFormText = value;
            }
        }

        public string GroupAuthenticationFactor
        {
            set
            {
                this.groupAuthenticationFactor.Text = this.groupAuthenticationFactor.CustomizationFormText = value;
            }
        }

        /// <summary>
        /// The designer caption of groupGeneral is General, and it is replaced only when this
        /// setter runs.
        /// </summary>
        public string GroupGeneralText
        {
            set
            {
                this.groupGeneral.Text = this.groupGeneral.CustomizationFormText = value;
            }
        }

        public string GroupContactInfoText
        {
            set
            {
                this.groupContactInfo.Text = this.groupContactInfo.CustomizationFormText = value;
            }
        }

        public string GroupEmploymentHistoryText
        {
            set
            {
                this.groupEmploymentHistory.Text = this.groupEmploymentHistory.CustomizationFormText = value;
            }
        }
        public string GroupDescriptionText
        {
            set
            {
                this.groupDescription.Text = this.groupDescription.CustomizationFormText = value;
            }
        }

        /// <summary>
        /// This is shown when the editor's EditValue is null. The designer default is "(none)".
        /// </summary>
        public string ComboBoxGroupNullText
        {
            set
            {
                this.lueGroup.Properties.NullText = value;
            }
        }

        public string ComboBoxCalendarNullText
        {
            set
            {
                this.lueCalendar.Properties.NullText = value;
            }
        }

        /// <summary>
        /// The employment and release date editors get NullText here. dateBirthday has no such
        /// setter and keeps the editor's default.
        /// </summary>
        public string DateEditEmploymentNullText
        {
            set
            {
                this.dateEditEmployment.Properties.NullText = value;
            }
        }

        public string DateEditReleaseNullText
        {
            set
            {
                this.dateEditRelease.Properties.NullText = value;
            }
        }

        /// <summary>
        /// These four captions are plain auto-properties, so each holds null until a caller assigns
        /// it.
        /// </summary>
        public string ConfirmationButtonYes { get; set; }
        public string ConfirmationButtonYesToAll { get; set; }
        public string ConfirmationButtonNo { get; set; }
        public string ConfirmationButtonNoToAll { get; set; }
        #endregion

        /// <summary>
        /// components is disposed only on the explicit path. base.Dispose runs on both paths, and
        /// on the explicit one it also disposes the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EmployeeEditView));
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.employeeCardListView1 = new Dratara.Rcp.Presentation.WindowsForms.Views.EmployeeCardListView();
            this.dateBirthday = new DevExpress.XtraEditors.DateEdit();
            this.txtAccessToPersonDataFor = new DevExpress.XtraEditors.MemoEdit();
            this.chxAcceptationOfProcessingPersonalData = new DevExpress.XtraEditors.CheckEdit();
            this.txtAddress = new DevExpress.XtraEditors.TextEdit();
            this.txtCity = new DevExpress.XtraEditors.TextEdit();
            this.txtCityCode = new DevExpress.XtraEditors.TextEdit();
            this.textPhone = new DevExpress.XtraEditors.TextEdit();
            this.txtDescription = new DevExpress.XtraEditors.MemoEdit();
            this.lueCalendar = new DevExpress.XtraEditors.LookUpEdit();
            this.lueGroup = new DevExpress.XtraEditors.LookUpEdit();
            this.dateEditRelease = new DevExpress.XtraEditors.DateEdit();
            this.dateEditEmployment = new DevExpress.XtraEditors.DateEdit();
            this.txtID = new DevExpress.XtraEditors.TextEdit();
            this.txtRcpID = new DevExpress.XtraEditors.TextEdit();
            this.txtEmail = new DevExpress.XtraEditors.TextEdit();
            this.txtLastName = new DevExpress.XtraEditors.TextEdit();
            this.txtFirstName = new DevExpress.XtraEditors.TextEdit();
            this.pictureEdit = new DevExpress.XtraEditors.PictureEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.tabbedControlGroup1 = new DevExpress.XtraLayout.TabbedControlGroup();
            this.groupAuthenticationFactor = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupContactInfo = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemEmail = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem11 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.itemPhone = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemCityCode = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemCity = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemAddress = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemBirthday = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupEmploymentHistory = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.itemEmploymentDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemReleaseDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupDescription = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupAccessToPersonalData = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemAcceptationOfProcessingPersonalData = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemAccessToPersonDataFor = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupGeneral = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemFirstName = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemRcpID = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemID = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemLastName = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.itemGroup = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemCalendar = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem9 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).BeginInit();
            this.layoutControlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateBirthday.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateBirthday.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccessToPersonDataFor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxAcceptationOfProcessingPersonalData.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCityCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textPhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCalendar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditRelease.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditRelease.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditEmployment.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditEmployment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRcpID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLastName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFirstName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupAuthenticationFactor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupContactInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemEmail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemPhone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCityCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemBirthday)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupEmploymentHistory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemEmploymentDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemReleaseDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupAccessToPersonalData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAcceptationOfProcessingPersonalData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAccessToPersonDataFor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemFirstName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemRcpID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemLastName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCalendar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
                ((System.ComponentModel.ISupportInitialize) (this.layoutControlItem12)).BeginInit();
                this.SuspendLayout();
                // 
                // btnOK
                // 
            this.controlIdExtender.SetControlId(this.btnOK, null);

                this.btnOK.Location = new System.Drawing.Point(504, 2);
            this.btnOK.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnOK.ImageOptions.Image")));
            // 
            // btnCancel
            // 
            this.controlIdExtender.SetControlId(this.btnCancel, null);
            this.btnCancel.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnCancel.ImageOptions.Image")));
            this.btnCancel.Location = new System.Drawing.Point(594, 2);
            // 
            // layoutControlBase
            // 
            this.layoutControlBase.AllowCustomization = false;
            this.controlIdExtender.SetControlId(this.layoutControlBase, null);
#pragma warning disable CS0618
            this.layoutControlBase.Location = new System.Drawing.Point(0, 509);
#pragma warning restore CS0618
            this.layoutControlBase.OptionsView.UseDefaultDragAndDropRendering = false;
            this.layoutControlBase.Size = new System.Drawing.Size(682, 28);
            this.layoutControlBase.Controls.SetChildIndex(this.btnCancel, 0);
            this.layoutControlBase.Controls.SetChildIndex(this.btnOK, 0);
            // 
            // lblError
            // 
            this.lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.lblError.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblError.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblError.Appearance.Image")));
            this.lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblError.Appearance.ImageIndex = 0;
            this.lblError.Appearance.Options.UseBackColor = true;
            this.lblError.Appearance.Options.UseForeColor = true;
            this.lblError.Appearance.Options.UseImage = true;
            this.lblError.Appearance.Options.UseImageAlign = true;
            this.lblError.Appearance.Options.UseImageIndex = true;
            this.lblError.Appearance.Options.UseImageList = true;
            this.lblError.Size = new System.Drawing.Size(682, 20);
            // 
            // layoutControl2
            // 
            this.controlIdExtender.SetControlId(this.layoutControl2, null);
            this.layoutControl2.Controls.Add(this.employeeCardListView1);
            this.layoutControl2.Controls.Add(this.dateBirthday);
            this.layoutControl2.Controls.Add(this.txtAccessToPersonDataFor);
            this.layoutControl2.Controls.Add(this.chxAcceptationOfProcessingPersonalData);
            this.layoutControl2.Controls.Add(this.txtAddress);
            this.layoutControl2.Controls.Add(this.txtCity);
            this.layoutControl2.Controls.Add(this.txtCityCode);
            this.layoutControl2.Controls.Add(this.textPhone);
            this.layoutControl2.Controls.Add(this.txtDescription);
            this.layoutControl2.Controls.Add(this.lueCalendar);
            this.layoutControl2.Controls.Add(this.lueGroup);
            this.layoutControl2.Controls.Add(this.dateEditRelease);
            this.layoutControl2.Controls.Add(this.dateEditEmployment);
            this.layoutControl2.Controls.Add(this.txtID);
            this.layoutControl2.Controls.Add(this.txtRcpID);
            this.layoutControl2.Controls.Add(this.txtEmail);
            this.layoutControl2.Controls.Add(this.txtLastName);
            this.layoutControl2.Controls.Add(this.txtFirstName);
            this.layoutControl2.Controls.Add(this.pictureEdit);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 20);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup1;
            this.layoutControl2.Size = new System.Drawing.Size(682, 489);
            this.layoutControl2.TabIndex = 1;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // employeeCardListView1
            // 
            this.employeeCardListView1.AddButtonCaption = "Add";
            this.employeeCardListView1.AddButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.employeeCardListView1.ButtonAddPinViewToolbarItem = "";
            this.employeeCardListView1.CanAdd = false;
            this.employeeCardListView1.Caption = null;
            this.controlIdExtender.SetControlId(this.employeeCardListView1, null);
            this.employeeCardListView1.CustomizeColumnsText = null;
            this.employeeCardListView1.DeleteButtonCaption = "Delete";
            this.employeeCardListView1.DeleteButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.employeeCardListView1.EditButtonCaption = "Edit";
            this.employeeCardListView1.EditButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.employeeCardListView1.EventsHandler = null;
            this.employeeCardListView1.GridColumnCardPinNumberCaption = null;
            this.employeeCardListView1.GridColumnDescriptionCaption = null;
            this.employeeCardListView1.GridColumnFactorTypeCaption = null;
            this.employeeCardListView1.GridColumnGroupNullText = null;
            this.employeeCardListView1.GridColumnNameCaption = null;
            this.employeeCardListView1.HelpButtonCaption = "Help";
            this.employeeCardListView1.HelpButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.employeeCardListView1.Identifier = null;
            this.employeeCardListView1.Image = null;
            this.employeeCardListView1.Location = new System.Drawing.Point(7, 239);
            this.employeeCardListView1.MasterEmployeeId = 0;
            this.employeeCardListView1.Name = "employeeCardListView1";
            this.employeeCardListView1.ObjectCode = ((short)(0));
            this.employeeCardListView1.RefreshButtonCaption = "Refresh";
            this.employeeCardListView1.RefreshButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.employeeCardListView1.ReportButtonCaption = "Report";
            this.employeeCardListView1.ReportButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.employeeCardListView1.SearchText = null;
            this.employeeCardListView1.SelecedObjectName = null;
            this.employeeCardListView1.SelectAllButtonCaption = "Select All";
            this.employeeCardListView1.SelectAllButtonEnabled = true;
            this.employeeCardListView1.SelectAllButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.employeeCardListView1.SelectedObjectChildViewType = null;
            this.employeeCardListView1.SelectedObjectId = 0;
            this.employeeCardListView1.Size = new System.Drawing.Size(668, 243);
            this.employeeCardListView1.TabIndex = 33;
            this.employeeCardListView1.ToolTipObjectDeletedText = null;
            this.employeeCardListView1.ToolTipSynchronizationErrorText = null;
            this.employeeCardListView1.ToolTipSynchronizationNotExecutedText = null;
            this.employeeCardListView1.ToolTipSynchronizationSuccessText = null;
            // 
            // dateBirthday
            // 
            this.controlIdExtender.SetControlId(this.dateBirthday, null);
            this.dateBirthday.EditValue = null;
            this.dateBirthday.Location = new System.Drawing.Point(83, 269);
            this.dateBirthday.Name = "dateBirthday";
            this.dateBirthday.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateBirthday.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateBirthday.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dateBirthday.Size = new System.Drawing.Size(124, 20);
            this.dateBirthday.StyleController = this.layoutControl2;
            this.dateBirthday.TabIndex = 32;
            // 
            // txtAccessToPersonDataFor
            // 
            this.controlIdExtender.SetControlId(this.txtAccessToPersonDataFor, null);
            this.txtAccessToPersonDataFor.Location = new System.Drawing.Point(216, 268);
            this.txtAccessToPersonDataFor.Name = "txtAccessToPersonDataFor";
            this.txtAccessToPersonDataFor.Size = new System.Drawing.Size(457, 212);
            this.txtAccessToPersonDataFor.StyleController = this.layoutControl2;
            this.txtAccessToPersonDataFor.TabIndex = 31;
            // 
            // chxAcceptationOfProcessingPersonalData
            // 
            this.controlIdExtender.SetControlId(this.chxAcceptationOfProcessingPersonalData, null);
            this.chxAcceptationOfProcessingPersonalData.Location = new System.Drawing.Point(216, 241);
            this.chxAcceptationOfProcessingPersonalData.Name = "chxAcceptationOfProcessingPersonalData";
            this.chxAcceptationOfProcessingPersonalData.Properties.Caption = "";
            this.chxAcceptationOfProcessingPersonalData.Size = new System.Drawing.Size(457, 19);
            this.chxAcceptationOfProcessingPersonalData.StyleController = this.layoutControl2;
            this.chxAcceptationOfProcessingPersonalData.TabIndex = 30;
            // 
            // txtAddress
            // 
            this.controlIdExtender.SetControlId(this.txtAddress, "Address");
            this.txtAddress.Location = new System.Drawing.Point(83, 325);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new System.Drawing.Size(590, 20);
            this.txtAddress.StyleController = this.layoutControl2;
            this.txtAddress.TabIndex = 29;
            this.txtAddress.Tag = "Address";
            // 
            // txtCity
            // 
            this.controlIdExtender.SetControlId(this.txtCity, "City");
            this.txtCity.Location = new System.Drawing.Point(311, 297);
            this.txtCity.Name = "txtCity";
            this.txtCity.Size = new System.Drawing.Size(362, 20);
            this.txtCity.StyleController = this.layoutControl2;
            this.txtCity.TabIndex = 28;
            this.txtCity.Tag = "City";
            // 
            // txtCityCode
            // 
            this.controlIdExtender.SetControlId(this.txtCityCode, "CityCode");
            this.txtCityCode.Location = new System.Drawing.Point(83, 297);
            this.txtCityCode.Name = "txtCityCode";
            this.txtCityCode.Size = new System.Drawing.Size(146, 20);
            this.txtCityCode.StyleController = this.layoutControl2;
            this.txtCityCode.TabIndex = 27;
            this.txtCityCode.Tag = "CityCode";
            // 
            // textPhone
            // 
            this.controlIdExtender.SetControlId(this.textPhone, "Phone");
            this.textPhone.Location = new System.Drawing.Point(289, 269);
            this.textPhone.Name = "textPhone";
            this.textPhone.Size = new System.Drawing.Size(384, 20);
            this.textPhone.StyleController = this.layoutControl2;
            this.textPhone.TabIndex = 26;
            this.textPhone.Tag = "Phone";
            // 
            // txtDescription
            // 
            this.controlIdExtender.SetControlId(this.txtDescription, null);
            this.txtDescription.Location = new System.Drawing.Point(7, 239);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(668, 243);
            this.txtDescription.StyleController = this.layoutControl2;
            this.txtDescription.TabIndex = 25;
            this.txtDescription.Tag = "Description";
            // 
            // lueCalendar
            // 
            this.controlIdExtender.SetControlId(this.lueCalendar, null);
            this.lueCalendar.Location = new System.Drawing.Point(213, 174);
            this.lueCalendar.Name = "lueCalendar";
            this.lueCalendar.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueCalendar.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID", "ID"),
                        new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name", 80, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.lueCalendar.Properties.DisplayMember = "UserFriendlyName";
            this.lueCalendar.Properties.NullText = "(none)";
            this.lueCalendar.Properties.ValueMember = "ID";
            this.lueCalendar.Size = new System.Drawing.Size(453, 20);
            this.lueCalendar.StyleController = this.layoutControl2;
            this.lueCalendar.TabIndex = 24;
            // 
            // lueGroup
            // 
            this.controlIdExtender.SetControlId(this.lueGroup, null);
            this.lueGroup.Location = new System.Drawing.Point(213, 146);
            this.lueGroup.Name = "lueGroup";
            this.lueGroup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueGroup.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID", "ID"),
                        new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name", 80, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.lueGroup.Properties.DisplayMember = "Name";
            this.lueGroup.Properties.NullText = "(none)";
            this.lueGroup.Properties.ValueMember = "ID";
            this.lueGroup.Size = new System.Drawing.Size(453, 20);
            this.lueGroup.StyleController = this.layoutControl2;
            this.lueGroup.TabIndex = 23;
            this.lueGroup.Tag = "Group";
            // 
            // dateEditRelease
            // 
            this.controlIdExtender.SetControlId(this.dateEditRelease, null);
            this.dateEditRelease.EditValue = null;
            this.dateEditRelease.Location = new System.Drawing.Point(216, 269);
            this.dateEditRelease.Name = "dateEditRelease";
            this.dateEditRelease.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditRelease.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditRelease.Size = new System.Drawing.Size(457, 20);
            this.dateEditRelease.StyleController = this.layoutControl2;
            this.dateEditRelease.TabIndex = 18;
            // 
            // dateEditEmployment
            // 
            this.controlIdExtender.SetControlId(this.dateEditEmployment, null);
            this.dateEditEmployment.EditValue = null;
            this.dateEditEmployment.Location = new System.Drawing.Point(216, 241);
            this.dateEditEmployment.Name = "dateEditEmployment";
            this.dateEditEmployment.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditEmployment.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditEmployment.Size = new System.Drawing.Size(457, 20);
            this.dateEditEmployment.StyleController = this.layoutControl2;
            this.dateEditEmployment.TabIndex = 17;
            // 
            // txtID
            // 
            this.controlIdExtender.SetControlId(this.txtID, "ID");
            this.txtID.Location = new System.Drawing.Point(213, 34);
            this.txtID.Name = "txtID";
            this.txtID.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.LightGray;
            this.txtID.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtID.Properties.ReadOnly = true;
            this.txtID.Size = new System.Drawing.Size(453, 20);
            this.txtID.StyleController = this.layoutControl2;
            this.txtID.TabIndex = 16;
            // 
            // txtRcpID
            // 
            this.controlIdExtender.SetControlId(this.txtRcpID, "Name");
            this.txtRcpID.Location = new System.Drawing.Point(213, 62);
            this.txtRcpID.Name = "txtRcpID";
            this.txtRcpID.Properties.Mask.EditMask = "[A-Za-z0-9]*([a-zA-Z]+[0-9]+|[0-9]+[a-zA-Z]+)";
            this.txtRcpID.Properties.ReadOnly = true;
            this.txtRcpID.Size = new System.Drawing.Size(453, 20);
            this.txtRcpID.StyleController = this.layoutControl2;
            this.txtRcpID.TabIndex = 15;
            this.txtRcpID.Tag = "RcpID";
            // 
            // txtEmail
            // 
            this.controlIdExtender.SetControlId(this.txtEmail, null);
            this.txtEmail.Location = new System.Drawing.Point(83, 241);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(590, 20);
            this.txtEmail.StyleController = this.layoutControl2;
            this.txtEmail.TabIndex = 7;
            this.txtEmail.Tag = "Email";
            // 
            // txtLastName
            // 
            this.controlIdExtender.SetControlId(this.txtLastName, "LastName");
            this.txtLastName.Location = new System.Drawing.Point(213, 118);
            this.txtLastName.Name = "txtLastName";
            this.txtLastName.Size = new System.Drawing.Size(453, 20);
            this.txtLastName.StyleController = this.layoutControl2;
            this.txtLastName.TabIndex = 6;
            this.txtLastName.Tag = "LastName";
            // 
            // txtFirstName
            // 
            this.controlIdExtender.SetControlId(this.txtFirstName, "FirstName");
            this.txtFirstName.Location = new System.Drawing.Point(213, 90);
            this.txtFirstName.Name = "txtFirstName";
            this.txtFirstName.Size = new System.Drawing.Size(453, 20);
            this.txtFirstName.StyleController = this.layoutControl2;
            this.txtFirstName.TabIndex = 5;
            this.txtFirstName.Tag = "FirstName";
            // 
            // pictureEdit
            // 
            this.controlIdExtender.SetControlId(this.pictureEdit, null);
            this.pictureEdit.Location = new System.Drawing.Point(16, 34);
            this.pictureEdit.Name = "pictureEdit";
            this.pictureEdit.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.pictureEdit.Size = new System.Drawing.Size(96, 96);
            this.pictureEdit.StyleController = this.layoutControl2;
            this.pictureEdit.TabIndex = 4;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.tabbedControlGroup1,
                this.groupGeneral});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(682, 489);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // tabbedControlGroup1
            // 
            this.tabbedControlGroup1.CustomizationFormText = "tabbedControlGroup1";
            this.tabbedControlGroup1.Location = new System.Drawing.Point(0, 210);
            this.tabbedControlGroup1.Name = "tabbedControlGroup1";
            this.tabbedControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.tabbedControlGroup1.SelectedTabPage = this.groupAuthenticationFactor;
            this.tabbedControlGroup1.SelectedTabPageIndex = 0;
            this.tabbedControlGroup1.Size = new System.Drawing.Size(682, 279);
            this.tabbedControlGroup1.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.groupAuthenticationFactor,
                this.groupContactInfo,
                this.groupEmploymentHistory,
                this.groupDescription,
                this.groupAccessToPersonalData});
            // 
            // groupAuthenticationFactor
            // 
            this.groupAuthenticationFactor.CustomizationFormText = "groupAuthenticationFactor";
            this.groupAuthenticationFactor.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3});
            this.groupAuthenticationFactor.Location = new System.Drawing.Point(0, 0);
            this.groupAuthenticationFactor.Name = "groupAuthenticationFactor";
            this.groupAuthenticationFactor.Size = new System.Drawing.Size(672, 247);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.employeeCardListView1;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(672, 247);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // groupContactInfo
            // 
            this.groupContactInfo.CustomizationFormText = "groupContactInfo";
            this.groupContactInfo.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemEmail,
                this.emptySpaceItem11,
                this.itemPhone,
                this.itemCityCode,
                this.itemCity,
                this.itemAddress,
                this.itemBirthday});
            this.groupContactInfo.Location = new System.Drawing.Point(0, 0);
            this.groupContactInfo.Name = "groupContactInfo";
            this.groupContactInfo.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.AlignLocal;
            this.groupContactInfo.OptionsItemText.TextToControlDistance = 10;
            this.groupContactInfo.Size = new System.Drawing.Size(672, 247);
            // 
            // itemEmail
            // 
            this.itemEmail.Control = this.txtEmail;
            this.itemEmail.CustomizationFormText = "E-mail:";
            this.itemEmail.Location = new System.Drawing.Point(0, 0);
            this.itemEmail.Name = "itemEmail";
            this.itemEmail.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemEmail.Size = new System.Drawing.Size(672, 28);
            this.itemEmail.Text = "E-mail:";
            this.itemEmail.TextSize = new System.Drawing.Size(64, 13);
            // 
            // emptySpaceItem11
            // 
            this.emptySpaceItem11.AllowHotTrack = false;
            this.emptySpaceItem11.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem11.Location = new System.Drawing.Point(0, 112);
            this.emptySpaceItem11.Name = "emptySpaceItem1";
            this.emptySpaceItem11.Size = new System.Drawing.Size(672, 135);
            this.emptySpaceItem11.TextSize = new System.Drawing.Size(0, 0);
            // 
            // itemPhone
            // 
            this.itemPhone.Control = this.textPhone;
            this.itemPhone.CustomizationFormText = "itemPhone";
            this.itemPhone.Location = new System.Drawing.Point(206, 28);
            this.itemPhone.Name = "itemPhone";
            this.itemPhone.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemPhone.Size = new System.Drawing.Size(466, 28);
            this.itemPhone.TextSize = new System.Drawing.Size(64, 13);
            // 
            // itemCityCode
            // 
            this.itemCityCode.Control = this.txtCityCode;
            this.itemCityCode.CustomizationFormText = "itemCityCode";
            this.itemCityCode.Location = new System.Drawing.Point(0, 56);
            this.itemCityCode.Name = "itemCityCode";
            this.itemCityCode.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemCityCode.Size = new System.Drawing.Size(228, 28);
            this.itemCityCode.TextSize = new System.Drawing.Size(64, 13);
            // 
            // itemCity
            // 
            this.itemCity.Control = this.txtCity;
            this.itemCity.CustomizationFormText = "itemCity";
            this.itemCity.Location = new System.Drawing.Point(228, 56);
            this.itemCity.Name = "itemCity";
            this.itemCity.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemCity.Size = new System.Drawing.Size(444, 28);
            this.itemCity.TextSize = new System.Drawing.Size(64, 13);
            // 
            // itemAddress
            // 
            this.itemAddress.Control = this.txtAddress;
            this.itemAddress.CustomizationFormText = "itemAddress";
            this.itemAddress.Location = new System.Drawing.Point(0, 84);
            this.itemAddress.Name = "itemAddress";
            this.itemAddress.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemAddress.Size = new System.Drawing.Size(672, 28);
            this.itemAddress.TextSize = new System.Drawing.Size(64, 13);
            // 
            // itemBirthday
            // 
            this.itemBirthday.Control = this.dateBirthday;
            this.itemBirthday.CustomizationFormText = "itemBirthday";
            this.itemBirthday.Location = new System.Drawing.Point(0, 28);
            this.itemBirthday.MaxSize = new System.Drawing.Size(206, 28);
            this.itemBirthday.MinSize = new System.Drawing.Size(206, 28);
            this.itemBirthday.Name = "itemBirthday";
            this.itemBirthday.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemBirthday.Size = new System.Drawing.Size(206, 28);
            this.itemBirthday.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemBirthday.TextSize = new System.Drawing.Size(64, 13);
            // 
            // groupEmploymentHistory
            // 
            this.groupEmploymentHistory.CustomizationFormText = "groupEmploymentHistory";
            this.groupEmploymentHistory.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem4,
                this.itemEmploymentDate,
                this.itemReleaseDate});
            this.groupEmploymentHistory.Location = new System.Drawing.Point(0, 0);
            this.groupEmploymentHistory.Name = "groupEmploymentHistory";
            this.groupEmploymentHistory.Size = new System.Drawing.Size(672, 247);
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.CustomizationFormText = "emptySpaceItem4";
            this.emptySpaceItem4.Location = new System.Drawing.Point(0, 56);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(672, 191);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // itemEmploymentDate
            // 
            this.itemEmploymentDate.Control = this.dateEditEmployment;
            this.itemEmploymentDate.CustomizationFormText = "layoutControlItem2";
            this.itemEmploymentDate.Location = new System.Drawing.Point(0, 0);
            this.itemEmploymentDate.Name = "itemEmploymentDate";
            this.itemEmploymentDate.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemEmploymentDate.Size = new System.Drawing.Size(672, 28);
            this.itemEmploymentDate.TextSize = new System.Drawing.Size(204, 13);
            // 
            // itemReleaseDate
            // 
            this.itemReleaseDate.Control = this.dateEditRelease;
            this.itemReleaseDate.CustomizationFormText = "layoutControlItem3";
            this.itemReleaseDate.Location = new System.Drawing.Point(0, 28);
            this.itemReleaseDate.Name = "itemReleaseDate";
            this.itemReleaseDate.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemReleaseDate.Size = new System.Drawing.Size(672, 28);
            this.itemReleaseDate.TextSize = new System.Drawing.Size(204, 13);
            // 
            // groupDescription
            // 
            this.groupDescription.CustomizationFormText = "groupComments";
            this.groupDescription.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2});
            this.groupDescription.Location = new System.Drawing.Point(0, 0);
            this.groupDescription.Name = "groupDescription";
            this.groupDescription.Size = new System.Drawing.Size(672, 247);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.txtDescription;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(672, 247);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // groupAccessToPersonalData
            // 
            this.groupAccessToPersonalData.CustomizationFormText = "groupAccessToPersonalData";
            this.groupAccessToPersonalData.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemAcceptationOfProcessingPersonalData,
                this.itemAccessToPersonDataFor});
            this.groupAccessToPersonalData.Location = new System.Drawing.Point(0, 0);
            this.groupAccessToPersonalData.Name = "groupAccessToPersonalData";
            this.groupAccessToPersonalData.Size = new System.Drawing.Size(672, 247);
            // 
            // itemAcceptationOfProcessingPersonalData
            // 
            this.itemAcceptationOfProcessingPersonalData.Control = this.chxAcceptationOfProcessingPersonalData;
            this.itemAcceptationOfProcessingPersonalData.CustomizationFormText = "itemAcceptationOfProcessingPersonalData";
            this.itemAcceptationOfProcessingPersonalData.Location = new System.Drawing.Point(0, 0);
            this.itemAcceptationOfProcessingPersonalData.Name = "itemAcceptationOfProcessingPersonalData";
            this.itemAcceptationOfProcessingPersonalData.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemAcceptationOfProcessingPersonalData.Size = new System.Drawing.Size(672, 27);
            this.itemAcceptationOfProcessingPersonalData.TextSize = new System.Drawing.Size(204, 13);
            // 
            // itemAccessToPersonDataFor
            // 
            this.itemAccessToPersonDataFor.Control = this.txtAccessToPersonDataFor;
            this.itemAccessToPersonDataFor.CustomizationFormText = "itemAccessToPersonDataFor";
            this.itemAccessToPersonDataFor.Location = new System.Drawing.Point(0, 27);
            this.itemAccessToPersonDataFor.Name = "itemAccessToPersonDataFor";
            this.itemAccessToPersonDataFor.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemAccessToPersonDataFor.Size = new System.Drawing.Size(672, 220);
            this.itemAccessToPersonDataFor.TextSize = new System.Drawing.Size(204, 13);
            // 
            // groupGeneral
            // 
            this.groupGeneral.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupGeneral.AppearanceGroup.ForeColor = System.Drawing.Color.White;
            this.groupGeneral.AppearanceGroup.Options.UseFont = true;
            this.groupGeneral.AppearanceGroup.Options.UseForeColor = true;
            this.groupGeneral.CustomizationFormText = "layoutControlGroup2";
            this.groupGeneral.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemFirstName,
                this.itemRcpID,
                this.itemID,
                this.itemLastName,
                this.layoutControlItem1,
                this.emptySpaceItem1,
                this.itemGroup,
                this.itemCalendar});
            this.groupGeneral.Location = new System.Drawing.Point(0, 0);
            this.groupGeneral.Name = "groupGeneral";
            this.groupGeneral.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.AlignLocal;
            this.groupGeneral.OptionsItemText.TextToControlDistance = 10;
            this.groupGeneral.Size = new System.Drawing.Size(682, 210);
            this.groupGeneral.Text = "General";
            // 
            // itemFirstName
            // 
            this.itemFirstName.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.itemFirstName.AppearanceItemCaption.Options.UseFont = true;
            this.itemFirstName.Control = this.txtFirstName;
            this.itemFirstName.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.itemFirstName.CustomizationFormText = "itemFirstName";
            this.itemFirstName.Location = new System.Drawing.Point(104, 56);
            this.itemFirstName.Name = "itemFirstName";
            this.itemFirstName.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemFirstName.Size = new System.Drawing.Size(554, 28);
            this.itemFirstName.TextSize = new System.Drawing.Size(83, 13);
            // 
            // itemRcpID
            // 
            this.itemRcpID.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.itemRcpID.AppearanceItemCaption.Options.UseFont = true;
            this.itemRcpID.Control = this.txtRcpID;
            this.itemRcpID.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.itemRcpID.CustomizationFormText = "itemRcpID";
            this.itemRcpID.Location = new System.Drawing.Point(104, 28);
            this.itemRcpID.Name = "itemRcpID";
            this.itemRcpID.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemRcpID.Size = new System.Drawing.Size(554, 28);
            this.itemRcpID.TextSize = new System.Drawing.Size(83, 13);
            // 
            // itemID
            // 
            this.itemID.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.itemID.AppearanceItemCaption.Options.UseFont = true;
            this.itemID.Control = this.txtID;
            this.itemID.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.itemID.CustomizationFormText = "ID:";
            this.itemID.Location = new System.Drawing.Point(104, 0);
            this.itemID.Name = "itemID";
            this.itemID.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemID.Size = new System.Drawing.Size(554, 28);
            this.itemID.Text = "ID:";
            this.itemID.TextSize = new System.Drawing.Size(83, 13);
            this.itemID.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // itemLastName
            // 
            this.itemLastName.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.itemLastName.AppearanceItemCaption.Options.UseFont = true;
            this.itemLastName.Control = this.txtLastName;
            this.itemLastName.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.itemLastName.CustomizationFormText = "itemLastName";
            this.itemLastName.Location = new System.Drawing.Point(104, 84);
            this.itemLastName.Name = "itemLastName";
            this.itemLastName.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemLastName.Size = new System.Drawing.Size(554, 28);
            this.itemLastName.TextSize = new System.Drawing.Size(83, 13);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.pictureEdit;
            this.layoutControlItem1.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(104, 104);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(104, 104);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem1.Size = new System.Drawing.Size(104, 104);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 104);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(104, 64);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // itemGroup
            // 
            this.itemGroup.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.itemGroup.AppearanceItemCaption.Options.UseFont = true;
            this.itemGroup.Control = this.lueGroup;
            this.itemGroup.CustomizationFormText = "layoutControlItem4";
            this.itemGroup.Location = new System.Drawing.Point(104, 112);
            this.itemGroup.Name = "itemGroup";
            this.itemGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemGroup.Size = new System.Drawing.Size(554, 28);
            this.itemGroup.TextSize = new System.Drawing.Size(83, 13);
            // 
            // itemCalendar
            // 
            this.itemCalendar.Control = this.lueCalendar;
            this.itemCalendar.CustomizationFormText = "layoutControlItem5";
            this.itemCalendar.Location = new System.Drawing.Point(104, 140);
            this.itemCalendar.Name = "itemCalendar";
            this.itemCalendar.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemCalendar.Size = new System.Drawing.Size(554, 28);
            this.itemCalendar.TextSize = new System.Drawing.Size(83, 13);
            // 
            // emptySpaceItem9
            // 
            this.emptySpaceItem9.AllowHotTrack = false;
#pragma warning disable CS0618
            this.emptySpaceItem9.CustomizationFormText = "emptySpaceItem9";
#pragma warning restore CS0618
            this.emptySpaceItem9.Location = new System.Drawing.Point(0, 48);
            this.emptySpaceItem9.Name = "emptySpaceItem9";
            this.emptySpaceItem9.Size = new System.Drawing.Size(799, 80);
            this.emptySpaceItem9.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.layoutControlItem11.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem11.CustomizationFormText = "Employee information reference:";
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(460, 24);
            this.layoutControlItem11.Text = "Employee information reference:";
            this.layoutControlItem11.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem11.TextSize = new System.Drawing.Size(160, 13);
            this.layoutControlItem11.TextToControlDistance = 5;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.layoutControlItem10.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem10.CustomizationFormText = "Employee external identifier:";
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(460, 24);
            this.layoutControlItem10.Text = "Employee external identifier:";
            this.layoutControlItem10.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem10.TextSize = new System.Drawing.Size(160, 13);
            this.layoutControlItem10.TextToControlDistance = 5;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
#pragma warning disable CS0618
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem9";
#pragma warning restore CS0618
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 48);
            this.emptySpaceItem3.Name = "emptySpaceItem9";
            this.emptySpaceItem3.Size = new System.Drawing.Size(799, 80);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.layoutControlItem9.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem9.CustomizationFormText = "Employee information reference:";
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem9.Name = "layoutControlItem11";
            this.layoutControlItem9.Size = new System.Drawing.Size(460, 24);
            this.layoutControlItem9.Text = "Employee information reference:";
            this.layoutControlItem9.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem9.TextSize = new System.Drawing.Size(160, 13);
            this.layoutControlItem9.TextToControlDistance = 5;
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.layoutControlItem12.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem12.CustomizationFormText = "Employee external identifier:";
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem12.Name = "layoutControlItem10";
            this.layoutControlItem12.Size = new System.Drawing.Size(460, 24);
            this.layoutControlItem12.Text = "Employee external identifier:";
            this.layoutControlItem12.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem12.TextSize = new System.Drawing.Size(160, 13);
            this.layoutControlItem12.TextToControlDistance = 5;
            // 
            // EmployeeEditView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Controls.Add(this.layoutControl2);
            this.Name = "EmployeeEditView";
            this.Size = new System.Drawing.Size(682, 537);
                this.Controls.SetChildIndex((System.Windows.Forms.Control) this.layoutControlBase, 0);
                this.Controls.SetChildIndex((System.Windows.Forms.Control) this.lblError, 0);
                this.Controls.SetChildIndex((System.Windows.Forms.Control) this.layoutControl2, 0);
                ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).EndInit();
            this.layoutControlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dateBirthday.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateBirthday.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccessToPersonDataFor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxAcceptationOfProcessingPersonalData.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCityCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textPhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCalendar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditRelease.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditRelease.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditEmployment.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditEmployment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRcpID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLastName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFirstName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupAuthenticationFactor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupContactInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemEmail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemPhone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCityCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemBirthday)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupEmploymentHistory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemEmploymentDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemReleaseDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupAccessToPersonalData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAcceptationOfProcessingPersonalData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAccessToPersonDataFor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemFirstName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemRcpID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemLastName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCalendar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
                ((System.ComponentModel.ISupportInitialize) (this.layoutControlItem12)).EndInit();
                this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// It fills the space between lblError and layoutControlBase: 20 + 489 + 28 = 537, which is
        /// the view's designer height.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.TextEdit txtEmail;
        private DevExpress.XtraEditors.TextEdit txtLastName;
        private DevExpress.XtraEditors.TextEdit txtFirstName;
        /// <summary>
        /// The photo editor sits in layoutControlItem1, whose size is fixed so the image area does
        /// not stretch with the form.
        /// </summary>
        private DevExpress.XtraEditors.PictureEdit pictureEdit;
        private DevExpress.XtraLayout.LayoutControlItem itemFirstName;
        private DevExpress.XtraLayout.LayoutControlItem itemLastName;
        /// <summary>
        /// Tab order matters: CurrentTabDetailsView maps only index 0, so moving the cards tab
        /// changes which view it returns.
        /// </summary>
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup1;
        /// <summary>
        /// Besides the contact fields, the birthday editor is in this tab, not in the General
        /// group.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlGroup groupContactInfo;
        private DevExpress.XtraLayout.LayoutControlItem itemEmail;
        /// <summary>
        /// It takes up the rest of the tab below the address row: 112 + 135 = 247, the height of
        /// the tab page.
        /// </summary>
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem11;
        private DevExpress.XtraLayout.LayoutControlGroup groupEmploymentHistory;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraEditors.TextEdit txtRcpID;
        private DevExpress.XtraLayout.LayoutControlItem itemRcpID;
        /// <summary>
        /// The designer already makes this read-only and hides its layout item, and command 4 sets
        /// it read-only again.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtID;
        private DevExpress.XtraLayout.LayoutControlItem itemID;
        private DevExpress.XtraLayout.LayoutControlGroup groupDescription;
        /// <summary>
        /// It is 210 high and the tab group starts at y 210 and is 279 high, so the two stack to
        /// the 489 of layoutControl2.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlGroup groupGeneral;
        private DevExpress.XtraEditors.DateEdit dateEditRelease;
        private DevExpress.XtraEditors.DateEdit dateEditEmployment;
        /// <summary>
        /// The date labels get a 204-pixel text width, wider than the 64 used in the contact tab,
        /// to fit longer captions.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem itemEmploymentDate;
        private DevExpress.XtraLayout.LayoutControlItem itemReleaseDate;
        /// <summary>
        /// Fixed at 104 by 104, which is the 96 by 96 photo editor plus 4 pixels of padding on each
        /// side.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.LookUpEdit lueCalendar;
        /// <summary>
        /// lueGroup is the only editor whose lock differs between Server and Client: only Server
        /// makes it read-only.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit lueGroup;
        private DevExpress.XtraLayout.LayoutControlItem itemGroup;
        private DevExpress.XtraLayout.LayoutControlItem itemCalendar;
        private DevExpress.XtraEditors.MemoEdit txtDescription;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.TextEdit txtAddress;
        private DevExpress.XtraEditors.TextEdit txtCity;
        private DevExpress.XtraEditors.TextEdit txtCityCode;
        private DevExpress.XtraEditors.TextEdit textPhone;
        private DevExpress.XtraLayout.LayoutControlItem itemPhone;
        /// <summary>
        /// City code is 228 wide and city starts at x 228 with a width of 444, so the row fills the
        /// 672-pixel tab exactly.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem itemCityCode;
        private DevExpress.XtraLayout.LayoutControlItem itemCity;
        private DevExpress.XtraLayout.LayoutControlItem itemAddress;
        private DevExpress.XtraEditors.MemoEdit txtAccessToPersonDataFor;
        private DevExpress.XtraEditors.CheckEdit chxAcceptationOfProcessingPersonalData;
        private DevExpress.XtraLayout.LayoutControlGroup groupAccessToPersonalData;
        private DevExpress.XtraLayout.LayoutControlItem itemAcceptationOfProcessingPersonalData;
        private DevExpress.XtraLayout.LayoutControlItem itemAccessToPersonDataFor;
        private DevExpress.XtraEditors.DateEdit dateBirthday;
        /// <summary>
        /// It is fixed at 206 wide, and itemPhone starts at x 206 with a width of 466, so 206 + 466
        /// = 672 fills the row.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem itemBirthday;
        /// <summary>
        /// This must stay the first tab page and stay selected by default, because
        /// CurrentTabDetailsView returns the card list only for index 0.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlGroup groupAuthenticationFactor;
        /// <summary>
        /// The designer creates it with MasterEmployeeId 0 and CanAdd false. The presenter reaches
        /// it through EmployeeCardListView, CurrentTabDetailsView or GetChildView.
        /// </summary>
        private EmployeeCardListView employeeCardListView1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
            /// <summary>
            /// Created in InitializeComponent and disposed in Dispose(bool) only when disposing is
            /// true.
            /// </summary>
            private System.ComponentModel.IContainer components = null;
    }
}
