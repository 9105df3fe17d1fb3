/*
 * Backs the add form for a calendar day type and leaves the decisions to a presenter. Control
 * events are passed out through EventsHandler. The presenter reads the entered values back through
 * the getter properties and drives the form through the Fill, Show/Hide, Enable/Disable and
 * CustomizeTo methods. The work-time and day-boundary panels hold whichever private editor
 * controls the last CustomizeTo call placed there, and the getters read those private instances.
 * Validation messages are collected into lblError. The parent's height, captured on Load, grows by
 * the label's height while errors show and shrinks when they are cleared.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Rcp.Application.Views.StandardView;
using Dratara.Rcp.Domain.Entities;
using Dratara.Rcp.Presentation.WindowsForms.Views.Standard.CalendarDayType;

namespace Dratara.Rcp.Presentation.WindowsForms.Views
{
    public partial class CalendarDayTypeAddView : AddView, ICalendarDayTypeAddView
    {
        #region Private constants

        /// <summary>
        /// Parent height used by ShowDetails, when the tabbed settings group is visible.
        /// </summary>
        private const int INITIAL_HEIGHT = 500;
        /// <summary>
        /// Parent height used by HideDetails, when the tabbed group is hidden and only the General
        /// group remains.
        /// </summary>
        private const int HEIGHT_WITHOUT_DETAILS = 300;

        #endregion

        #region Public constructors

        public CalendarDayTypeAddView()
        {
            InitializeComponent();
            // The parent's height is read on Load rather than here because Parent is not yet
            // assigned while the constructor runs.
            Load += CalendarDayTypeAddView_Load;
        }

        #endregion

        /// <summary>
        /// Private editor instances, distinct from the designer-created controls of the same types.
        /// They reach the screen only when a CustomizeTo method adds them to a panel. The value
        /// getters, ClearControls and the label setters always work on these instances, so their
        /// values exist even while they are not shown.
        /// </summary>
        private readonly CalendarDayTypeDefinitionBoundaryControl _dayDefBoundaryControl = new CalendarDayTypeDefinitionBoundaryControl();
        private readonly CalendarDayTypeFixedTimeControl _fixedTimeControl = new CalendarDayTypeFixedTimeControl();
        private readonly CalendarDayTypeFlexibleTimeControl _flexibleTimeControl = new CalendarDayTypeFlexibleTimeControl();
        private readonly CalendarDayTypeShiftsTimeControl _shiftsTimeControl = new CalendarDayTypeShiftsTimeControl();

        /// <summary>
        /// Parent height at load time; ShowErrors resets to this before adding the error label's
        /// height, so repeated validation does not keep growing the parent.
        /// </summary>
        private int _parentHeight;

        /// <summary>
        /// Requires a non-null Parent when Load fires.
        /// </summary>
        private void CalendarDayTypeAddView_Load(object sender, EventArgs e)
        {
            _parentHeight = Parent.Height;
        }

        /// <summary>
        /// Relays the day-type combo change to the presenter. This also runs when
        /// FillCalendarDayTypes selects the first item.
        /// </summary>
        private void CmbCalendarDayTypesSelectedIndexChanged(object sender, EventArgs e)
        {
            OnSelectedCalendarTypeChanged();
        }

        private void CmbWorkTimeTypeSelectedIndexChanged(object sender, EventArgs e)
        {
            OnSelectedWorkTimeTypeChanged();
        }

        /// <summary>
        /// Each check state maps to its own presenter call. The presenter answers through
        /// EnableStartOfWorkRounding or DisableStartOfWorkRounding, which toggle the interval combo
        /// and the limit spin together.
        /// </summary>
        private void CheckStartOfWorkCheckedChanged(object sender, EventArgs e)
        {
            if (checkStartOfWork.Checked) OnStartOfWorkChecked();
            else OnStartOfWorkUnchecked();
        }

        /// <summary>
        /// Mirrors the start-of-work handler for the end-of-work rounding pair.
        /// </summary>
        private void CheckEndOfWorkCheckedChanged(object sender, EventArgs e)
        {
            if (checkEndOfWork.Checked) OnEndOfWorkChecked();
            else OnEndOfWorkUnchecked();
        }

        /// <summary>
        /// The four toggles below keep each time editor enabled only while its checkbox is ticked.
        /// Setting Checked from code, as ClearControls and the CustomizeTo methods do, runs these
        /// handlers too.
        /// </summary>
        private void CheckIncludeEarlyStayCheckedChanged(object sender, EventArgs e)
        {
            timeEditEarlyStay.Enabled = checkIncludeEarlyStay.Checked;
        }

        private void CheckIncludeLateStayCheckedChanged(object sender, EventArgs e)
        {
            timeEditLateStay.Enabled = checkIncludeLateStay.Checked;
        }

        private void CheckMarkAsLateArrivalCheckedChanged(object sender, EventArgs e)
        {
            timeEditLateArrival.Enabled = checkMarkAsLateArrival.Checked;
        }

        private void CheckMarkAsEarlyDepartureCheckedChanged(object sender, EventArgs e)
        {
            timeEditEarlyDeparture.Enabled = checkMarkAsEarlyDeparture.Checked;
        }

        /// <summary>
        /// One checkbox governs both ends of the night-hours range.
        /// </summary>
        private void checkNightHours_CheckedChanged(object sender, EventArgs e)
        {
            timeEditNightShiftFrom.Enabled = checkMarkAsNightHours.Checked;
            timeEditNightShiftTo.Enabled = checkMarkAsNightHours.Checked;
        }

        /// <summary>
        /// Commands with code 1 are ignored by this view and never reach the base class. Every
        /// other code takes the base handling.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case 1: return;
            }

            base.SetCommandState(command, commandState);
        }

        /// <summary>
        /// Resets every input. Because Checked is assigned here, the checkbox handlers run on any
        /// state change. Unticking the start-of-work and end-of-work boxes therefore also notifies
        /// the presenter, and unticking the include/mark boxes disables their time editors.
        /// </summary>
        public override void ClearControls()
        {
            txtCode.Text = string.Empty;
            txtName.Text = string.Empty;
            colorEdit.EditValue = null;
            txtDescription.Text = string.Empty;
            cmbCalendarDayTypes.EditValue = null;
            cmbWorkTimeType.EditValue = null;
            // These are the private editor instances, whether or not they currently sit in a
            // panel.
            _fixedTimeControl.From = null;
            _fixedTimeControl.To = null;
            _flexibleTimeControl.DailyHoursLimit = null;
            _shiftsTimeControl.ShiftNumber = 0;
            _shiftsTimeControl.FirstShiftStartTime = null;
            _dayDefBoundaryControl.DefFrom = null;
            _dayDefBoundaryControl.DefTo = null;
            _dayDefBoundaryControl.DefEndOffset = 0;
            cmbWorkTimeType.EditValue = null;
            checkIncludeEarlyStay.Checked = false;
            checkIncludeLateStay.Checked = false;
            checkMarkAsLateArrival.Checked = false;
            checkMarkAsEarlyDeparture.Checked = false;
            timeEditEarlyStay.EditValue = null;
            timeEditLateStay.EditValue = null;
            timeEditLateArrival.EditValue = null;
            timeEditEarlyDeparture.EditValue = null;
            timeEditNightShiftFrom.EditValue = null;
            timeEditNightShiftTo.EditValue = null;
            checkStartOfWork.Checked = false;
            checkEndOfWork.Checked = false;
            cmbCountStartEvery.EditValue = null;
            spinArrivalAfterStartLimit.EditValue = null;
            cmbCountEndEvery.EditValue = null;
            spinArrivalBeforeEndLimit.EditValue = null;
            lueTypeOfOvertimeCalculation.EditValue = null;
        }

        /// <summary>
        /// Puts initial focus on the code box.
        /// </summary>
        protected override void SetActiveControl()
        {
            ActiveControl = txtCode;
        }

        /// <summary>
        /// Lists every control whose Tag names a validated property, including the inner time
        /// editors of the private boundary and fixed-time controls. ShowErrors looks up messages by
        /// each control's Tag, so a control left out here never contributes to the error label.
        /// </summary>
        public override void ShowValidatingErrors(ValidationResult validationResult)
        {
            ShowErrors(validationResult, txtCode, txtName, colorEdit, lueTypeOfOvertimeCalculation, timeEditSunAndHolidayBeginHour,
                       _dayDefBoundaryControl.timeEditDefFrom, _dayDefBoundaryControl.timeEditDefTo, _fixedTimeControl.timeEditFrom,
                       _fixedTimeControl.timeEditTo, timeEditEarlyStay, timeEditLateStay,
                       timeEditLateArrival, timeEditEarlyDeparture, timeEditNightShiftFrom, timeEditNightShiftTo, cmbCountStartEvery,
                       spinArrivalAfterStartLimit, cmbCountEndEvery, spinArrivalBeforeEndLimit);
        }

        /// <summary>
        /// Builds the numbered message text for lblError on top of the base error display. Height
        /// is first reset to the load-time value and then increased by the label's height. This
        /// increase happens even when no message was collected.
        /// </summary>
        protected override void ShowErrors(ValidationResult validationResult, params Control[] controls)
        {
            Parent.Height = _parentHeight;

            base.ShowErrors(validationResult, controls);

            var messages = new List<string>();
            string errorMessage;

            // A null result, or one with no errors, warnings or informations, leaves the message
            // list empty.
            if (validationResult != null && (validationResult.HasErrors() || validationResult.HasWarnings() || validationResult.HasInformations()))
            {
                foreach (var control in controls)
                {
                    // Every control passed in must carry a non-null Tag, because it is read here
                    // without a check.
                    var propertyName = control.Tag.ToString();
                    var error = validationResult.GetPropertyValidationErrorMessage(propertyName);
                    var warning = validationResult.GetPropertyValidationWarningMessage(propertyName);
                    var information = validationResult.GetPropertyValidationInformationMessage(propertyName);

                    // A message is skipped when any already collected message contains it as a
                    // substring. Shared texts from several properties are therefore listed once. A
                    // shorter message contained in an earlier, longer one is also dropped.
                    if (error.IsNullOrEmpty() == false && messages.Any(error.Contains) == false)
                        messages.Add(error);
                    if (warning.IsNullOrEmpty() == false && messages.Any(warning.Contains) == false)
                        messages.Add(warning);
                    if (information.IsNullOrEmpty() == false && messages.Any(information.Contains) == false)
                        messages.Add(information);
                }
            }

            errorMessage = string.Empty;

            // Messages are concatenated with a 1-based prefix and no separator. For example,
            // messages "A" and "B" give "1. A2. B".
            for (var i = 0; i < messages.Count; i++)
            {
                errorMessage += string.Format("{0}. {1}", i + 1, messages[i]);
            }

            lblError.Text = errorMessage;
            Parent.Height += lblError.Height;
            lblError.Show();
        }

        /// <summary>
        /// Shrinks the parent only when text is showing, which matches the growth made by
        /// ShowErrors. An empty label means no earlier growth remains to undo.
        /// </summary>
        protected override void ClearErrors()
        {
            if (lblError.Text != string.Empty) Parent.Height -= lblError.Height;
            base.ClearErrors();
            errorProvider.ClearErrors();
            lblError.Text = string.Empty;
            lblError.Hide();
        }

        /// <summary>
        /// Narrows the inherited handler to the calendar-day-type events interface. The getter
        /// casts, so a handler of another type set through the base property would fail here.
        /// </summary>
        public new ICalendarDayTypeAddViewEvents EventsHandler
        {
            get
            {
                return (ICalendarDayTypeAddViewEvents)base.EventsHandler;
            }

            set
            {
                base.EventsHandler = value;
            }
        }

        /// <summary>
        /// Copies only Code and Name into the form; no other field of the entity is applied.
        /// </summary>
        public void SetDefaultValues(CalendarDayType calendarDayType)
        {
            txtCode.Text = calendarDayType.Code;
            txtName.Text = calendarDayType.Name;
        }

        /// <summary>
        /// Item values are typed as byte to match the byte read by the CalendarDayType getter.
        /// Selecting index 0 raises SelectedIndexChanged when the index changes, which notifies the
        /// presenter straight away.
        /// </summary>
        public void FillCalendarDayTypes(IList<ListItem> calendarDayTypes)
        {
            cmbCalendarDayTypes.AddItemsFromListItems(calendarDayTypes, typeof(byte));
            cmbCalendarDayTypes.SelectedIndex = 0;
        }

        /// <summary>
        /// Same pattern as the day-type list; selecting the first item notifies the presenter
        /// through OnSelectedWorkTimeTypeChanged.
        /// </summary>
        public void FillWorkTimeTypes(IList<ListItem> workTimeTypes)
        {
            cmbWorkTimeType.AddItemsFromListItems(workTimeTypes, typeof(byte));
            cmbWorkTimeType.SelectedIndex = 0;
        }

        /// <summary>
        /// Values are typed as int because the OvertimeCalcType getter unboxes EditValue directly
        /// to int. No item is selected, so the editor starts null and shows its null text.
        /// </summary>
        public void FillOvertimeCalcTypes(IList<ListItem> overtimeCalcTypes)
        {
            lueTypeOfOvertimeCalculation.Properties.AddItemsFromListItems(overtimeCalcTypes, typeof(int));
        }

        /// <summary>
        /// The interval combo and the limit spin are always enabled or disabled as a pair.
        /// </summary>
        public void EnableStartOfWorkRounding()
        {
            cmbCountStartEvery.Enabled = true;
            spinArrivalAfterStartLimit.Enabled = true;
        }

        public void DisableStartOfWorkRounding()
        {
            cmbCountStartEvery.Enabled = false;
            spinArrivalAfterStartLimit.Enabled = false;
        }

        public void EnableEndOfWorkRounding()
        {
            cmbCountEndEvery.Enabled = true;
            spinArrivalBeforeEndLimit.Enabled = true;
        }

        public void DisableEndOfWorkRounding()
        {
            cmbCountEndEvery.Enabled = false;
            spinArrivalBeforeEndLimit.Enabled = false;
        }

        /// <summary>
        /// Shows the tabbed group, sets the parent to the full height, and makes every tab and the
        /// work-time selector visible. The Hide methods can then remove parts again.
        /// </summary>
        public void ShowDetails()
        {
            tabbedControlGroup1.Visibility = LayoutVisibility.Always;
            ParentHeight = INITIAL_HEIGHT;
            ShowWorkTimeType();
            ShowCalendarDayTypeFixedTimeControl();
            ShowTabAdvancedSettings();
            ShowTabRounding();
        }

        /// <summary>
        /// Hides the whole tab group. The individual tab visibilities are left as they are, so a
        /// later ShowDetails call resets them.
        /// </summary>
        public void HideDetails()
        {
            tabbedControlGroup1.Visibility = LayoutVisibility.Never;
            ParentHeight = HEIGHT_WITHOUT_DETAILS;
        }

        /// <summary>
        /// Disables the combo as well as hiding its layout item, so the value cannot be changed
        /// while hidden.
        /// </summary>
        public void HideWorkTimeType()
        {
            itemWorkTime.Visibility = LayoutVisibility.Never;
            cmbWorkTimeType.Enabled = false;
        }

        /// <summary>
        /// Hides the work-time panel and its layout item. It also toggles the second
        /// designer-created fixed-time control, whichever control the panel currently holds.
        /// </summary>
        public void HideCalendarDayTypeFixedTimeControl()
        {
            panelWorkTimeControl.Enabled = false;
            panelWorkTimeControl.Visible = false;
            calendarDayTypeFixedTimeControl2.Enabled = false;
            calendarDayTypeFixedTimeControl2.Visible = false;
            layoutControlItem20.Visibility = LayoutVisibility.Never;
        }

        public void HideTabAdvancedSettings()
        {
            tabAdvancedSettings.Visibility = LayoutVisibility.Never;
        }

        public void HideTabRounding()
        {
            tabRounding.Visibility = LayoutVisibility.Never;
        }

        public void ShowTabRounding()
        {
            tabRounding.Visibility = LayoutVisibility.Always;
        }

        /// <summary>
        /// The value should be a byte that exists among the items added by FillWorkTimeTypes.
        /// </summary>
        public void SetWorkTimeTypeAs(byte workTimetype)
        {
            cmbWorkTimeType.EditValue = workTimetype;
        }

        public void ShowTabAdvancedSettings()
        {
            tabAdvancedSettings.Visibility = LayoutVisibility.Always;
        }

        public void ShowWorkTimeType()
        {
            itemWorkTime.Visibility = LayoutVisibility.Always;
            cmbWorkTimeType.Enabled = true;
        }

        /// <summary>
        /// Exact reverse of HideCalendarDayTypeFixedTimeControl.
        /// </summary>
        public void ShowCalendarDayTypeFixedTimeControl()
        {
            panelWorkTimeControl.Enabled = true;
            panelWorkTimeControl.Visible = true;
            calendarDayTypeFixedTimeControl2.Enabled = true;
            calendarDayTypeFixedTimeControl2.Visible = true;
            layoutControlItem20.Visibility = LayoutVisibility.Always;
        }

        /// <summary>
        /// Replaces both panels' contents with the private fixed-time and boundary controls, then
        /// loads defaults. The values are minute counts added to a fresh TimeValue. For example,
        /// work runs from 480 to 960 minutes (8 to 16 hours), and the day boundary runs from 300 to
        /// 1140 minutes (5 to 19 hours).
        /// </summary>
        public void CustomizeToFixedWorkTime()
        {
            // Clearing first ensures each panel holds only the control chosen for the current
            // work-time type.
            panelWorkTimeControl.Controls.Clear();
            panelDayDefBoundaryControl.Controls.Clear();

            _fixedTimeControl.Dock = DockStyle.Fill;
            panelWorkTimeControl.Controls.Add(_fixedTimeControl);

            _dayDefBoundaryControl.Dock = DockStyle.Fill;
            panelDayDefBoundaryControl.Controls.Add(_dayDefBoundaryControl);

            // The flexible control gets a limit here even though it is not shown, so its getter
            // still returns a value.
            _flexibleTimeControl.DailyHoursLimit = new TimeValue().AddMinutes(320);
            _fixedTimeControl.From = new TimeValue().AddMinutes(480);
            _fixedTimeControl.To = new TimeValue().AddMinutes(960);
            _dayDefBoundaryControl.DefFrom = new TimeValue().AddMinutes(300);
            _dayDefBoundaryControl.DefTo = new TimeValue().AddMinutes(1140);
            _dayDefBoundaryControl.DefBeginOffset = 0;
            _dayDefBoundaryControl.DefEndOffset = 0;
            timeEditSunAndHolidayBeginHour.EditValue = new TimeValue().AddMinutes(360);
            timeEditEarlyStay.EditValue = new TimeValue().AddMinutes(420);
            timeEditLateStay.EditValue = new TimeValue().AddMinutes(1020);
            timeEditLateArrival.EditValue = new TimeValue().AddMinutes(495);
            timeEditEarlyDeparture.EditValue = new TimeValue().AddMinutes(945);
            // Ticking the box runs its handler, which enables both night-hour editors before they
            // receive the 1320 to 360 minute range (22 to 6 hours). That range crosses midnight.
            checkMarkAsNightHours.Checked = true; 
            timeEditNightShiftFrom.EditValue = new TimeValue().AddMinutes(1320);
            timeEditNightShiftTo.EditValue = new TimeValue().AddMinutes(360);
            // The rounding combos get 30 as an int, although their designer items are strings.
            cmbCountStartEvery.EditValue = 30;
            spinArrivalAfterStartLimit.EditValue = 5;
            cmbCountEndEvery.EditValue = 30;
            spinArrivalBeforeEndLimit.EditValue = 5;
            // The checkboxes are only re-enabled; their ticked state is kept from before.
            checkIncludeEarlyStay.Enabled = true;
            checkIncludeLateStay.Enabled = true;
            checkMarkAsLateArrival.Enabled = true;
            checkMarkAsEarlyDeparture.Enabled = true;
        }

        /// <summary>
        /// Shows the flexible daily-limit control in place of the fixed-time one, with a 480-minute
        /// (8 hour) limit. The fixed control's From and To are not reset, so WorkTimeFrom and
        /// WorkTimeTo keep their last values.
        /// </summary>
        public void CustomizeToFlexibleWorkTime()
        {
            panelWorkTimeControl.Controls.Clear();
            panelDayDefBoundaryControl.Controls.Clear();

            _flexibleTimeControl.Dock = DockStyle.Fill;
            panelWorkTimeControl.Controls.Add(_flexibleTimeControl);

            _dayDefBoundaryControl.Dock = DockStyle.Fill;
            panelDayDefBoundaryControl.Controls.Add(_dayDefBoundaryControl);

            _flexibleTimeControl.DailyHoursLimit = new TimeValue().AddMinutes(480);
           // Both boundaries are 300 minutes (5 hours). Only the end offset differs, set to 1,
           // while the fixed variant uses 0 for both offsets.
           _dayDefBoundaryControl.DefFrom = new TimeValue().AddMinutes(300);
           _dayDefBoundaryControl.DefTo = new TimeValue().AddMinutes(300);
           _dayDefBoundaryControl.DefBeginOffset = 0;
            _dayDefBoundaryControl.DefEndOffset = 1;
            timeEditSunAndHolidayBeginHour.EditValue = new TimeValue().AddMinutes(360);
            timeEditEarlyStay.EditValue = new TimeValue().AddMinutes(420);
            timeEditLateStay.EditValue = new TimeValue().AddMinutes(1020);
            timeEditLateArrival.EditValue = new TimeValue().AddMinutes(495);
            timeEditEarlyDeparture.EditValue = new TimeValue().AddMinutes(945);
            checkMarkAsNightHours.Checked = true;
            timeEditNightShiftFrom.EditValue = new TimeValue().AddMinutes(1320);
            timeEditNightShiftTo.EditValue = new TimeValue().AddMinutes(360);
            cmbCountStartEvery.EditValue = 30;
            spinArrivalAfterStartLimit.EditValue = 5;
            cmbCountEndEvery.EditValue = 30;
            spinArrivalBeforeEndLimit.EditValue = 5;
            // Unticking runs the handlers, which disable the early-stay and late-stay time
            // editors. Disabling the boxes afterwards stops the user from ticking them again in
            // this mode.
            checkIncludeEarlyStay.Checked = false;
            checkIncludeLateStay.Checked = false;
            checkIncludeEarlyStay.Enabled = false;
            checkIncludeLateStay.Enabled = false;
            checkMarkAsLateArrival.Enabled = true;
            checkMarkAsEarlyDeparture.Enabled = true;
        }

        /// <summary>
        /// The boundary panel is emptied and left without content in shifts mode. The shifts
        /// control docks to the top instead of filling the panel. Defaults are three shifts, with
        /// the first starting at 360 minutes (6 hours).
        /// </summary>
        public void CustomizeToShiftsWorkTime()
        {
            panelDayDefBoundaryControl.Controls.Clear();
            panelWorkTimeControl.Controls.Clear();

            _shiftsTimeControl.Dock = DockStyle.Top;
            panelWorkTimeControl.Controls.Add(_shiftsTimeControl);
            
            _shiftsTimeControl.ShiftNumber = 3;
            _shiftsTimeControl.FirstShiftStartTime = new TimeValue().AddMinutes(360);
            timeEditSunAndHolidayBeginHour.EditValue = new TimeValue().AddMinutes(360);
            timeEditEarlyStay.EditValue = new TimeValue().AddMinutes(420);
            timeEditLateStay.EditValue = new TimeValue().AddMinutes(1020);
            timeEditLateArrival.EditValue = new TimeValue().AddMinutes(495);
            timeEditEarlyDeparture.EditValue = new TimeValue().AddMinutes(945);
            checkMarkAsNightHours.Checked = true;
            timeEditNightShiftFrom.EditValue = new TimeValue().AddMinutes(1320);
            timeEditNightShiftTo.EditValue = new TimeValue().AddMinutes(360);
            cmbCountStartEvery.EditValue = 30;
            spinArrivalAfterStartLimit.EditValue = 5;
            cmbCountEndEvery.EditValue = 30;
            spinArrivalBeforeEndLimit.EditValue = 5;
            checkIncludeEarlyStay.Checked = false;
            checkIncludeLateStay.Checked = false;
            checkIncludeEarlyStay.Enabled = false;
            checkIncludeLateStay.Enabled = false;
            checkMarkAsLateArrival.Enabled = true;
            checkMarkAsEarlyDeparture.Enabled = true;
            checkMarkAsNightHours.Checked = true;
            timeEditNightShiftFrom.EditValue = new TimeValue().AddMinutes(1320);
            timeEditNightShiftTo.EditValue = new TimeValue().AddMinutes(360);
        }
       
        /// <summary>
        /// The getters below read live control state each time they are called; none is cached.
        /// </summary>
        public string FullName { get { return txtName.Text; } }
        public string Code { get { return txtCode.Text; } }
        /// <summary>
        /// The color editor stores colors as integers, which are read back as a nullable int.
        /// </summary>
        public int? Color { get { return colorEdit.EditValue.AsNullableIntValue(); } }
        public string Description { get { return txtDescription.Text; } }
        public byte CalendarDayType { get { return cmbCalendarDayTypes.EditValue.AsByteValue(); } }
        public byte WorkTimeType { get { return cmbWorkTimeType.EditValue.AsByteValue(); } }
        /// <summary>
        /// These come from the private editor instances, regardless of which of them is currently
        /// in a panel.
        /// </summary>
        public TimeValue WorkTimeFrom { get { return _fixedTimeControl.From; } }
        public TimeValue WorkTimeTo { get { return _fixedTimeControl.To; } }
        public TimeValue WorkTimeDailyHoursLimit { get { return _flexibleTimeControl.DailyHoursLimit; } }
        public int WorkTimeShiftNumbers { get { return _shiftsTimeControl.ShiftNumber; } }
        public TimeValue WorkTimeFirstShiftStartTime { get { return _shiftsTimeControl.FirstShiftStartTime; } }
        public bool IncludeEarlyStay { get { return checkIncludeEarlyStay.Checked; } }
        /// <summary>
        /// Only the time of day is used, so the date part of the editor's value has no effect.
        /// </summary>
        public TimeValue EarlyStayBeforeTime { get { return TimeValue.FromTimeSpan(timeEditEarlyStay.Time.TimeOfDay); } }
        public bool IncludeLateStay { get { return checkIncludeLateStay.Checked; } }
        public TimeValue LateStayUntilTime { get { return TimeValue.FromTimeSpan(timeEditLateStay.Time.TimeOfDay); } }
        public bool MarkAsLateArrival { get { return checkMarkAsLateArrival.Checked; } }
        public TimeValue LateArrivalAfterTime { get { return TimeValue.FromTimeSpan(timeEditLateArrival.Time.TimeOfDay); } }
        public bool MarkAsEarlyDeparture { get { return checkMarkAsEarlyDeparture.Checked; } }
        public TimeValue EarlyDepartureBeforeTime { get { return TimeValue.FromTimeSpan(timeEditEarlyDeparture.Time.TimeOfDay); } }
        public bool MarkAsNightHours { get { return checkMarkAsNightHours.Checked; } }
        /// <summary>
        /// The range is built from two independent editors, and From may be later than To, as with
        /// the default 22-hour to 6-hour range.
        /// </summary>
        public TimeRange NightHoursRange { get { var from = TimeValue.FromTimeSpan(timeEditNightShiftFrom.Time.TimeOfDay); var to = TimeValue.FromTimeSpan(timeEditNightShiftTo.Time.TimeOfDay); return new TimeRange() { From = from, To = to }; } }
        public TimeValue DayDefBegin { get { return _dayDefBoundaryControl.DefFrom; } }
        public TimeValue DayDefEnd { get { return _dayDefBoundaryControl.DefTo; } }
        public int DayDefBeginOffset { get { return _dayDefBoundaryControl.DefBeginOffset; } }
        public int DayDefOutputOffset { get { return _dayDefBoundaryControl.DefEndOffset; } }
        public TimeValue SunAndHolidayBeginTime { get { return TimeValue.FromTimeSpan(timeEditSunAndHolidayBeginHour.Time.TimeOfDay); } }
        public bool StartWorkRounding { get { return checkStartOfWork.Checked; } }
        public int CountStartEvery { get { return cmbCountStartEvery.EditValue.AsIntValue(); } }
        public int AllowArrivalAfterStartLimit { get { return spinArrivalAfterStartLimit.EditValue.AsIntValue(); } }
        public bool EndWorkRounding { get { return checkEndOfWork.Checked; } }
        public int CountEndEvery { get { return cmbCountEndEvery.EditValue.AsIntValue(); } }
        /// <summary>
        /// A null EditValue, for example after the Delete button, maps to null; otherwise the value
        /// is unboxed as int.
        /// </summary>
        public int? OvertimeCalcType { get { return lueTypeOfOvertimeCalculation.EditValue == null ? default(int?) : (int)lueTypeOfOvertimeCalculation.EditValue; } }
        public int AllowDepartureBeforeEndLimit { get { return spinArrivalBeforeEndLimit.EditValue.AsIntValue(); } }

        /// <summary>
        /// Each On method relays to the presenter. The null-conditional call means nothing happens
        /// before a handler is assigned.
        /// </summary>
        public void OnTestCommand()
        {
            EventsHandler?.OnTestCommand();
        }

        public void OnSelectedCalendarTypeChanged()
        {
            EventsHandler?.OnSelectedCalendarTypeChanged();
        }

        public void OnSelectedWorkTimeTypeChanged()
        {
            EventsHandler?.OnSelectedWorkTimeTypeChanged();
        }

        public void OnStartOfWorkChecked()
        {
            EventsHandler?.OnStartOfWorkChecked();
        }

        public void OnStartOfWorkUnchecked()
        {
            EventsHandler?.OnStartOfWorkUnchecked();
        }

        public void OnEndOfWorkChecked()
        {
            EventsHandler?.OnEndOfWorkChecked();
        }

        public void OnEndOfWorkUnchecked()
        {
            EventsHandler?.OnEndOfWorkUnchecked();
        }

        /// <summary>
        /// Caption setters assign the same text to both the displayed Text and the
        /// CustomizationFormText through a chained assignment.
        /// </summary>
        public string LabelName { set { itemName.Text = itemName.CustomizationFormText = value; } }
        public string LabelCode { set { itemCode.Text = itemCode.CustomizationFormText = value; } }
        public string LabelColor { set { itemColor.Text = itemColor.CustomizationFormText = value; } }
        public string LabelDescription { set { itemDescription.Text = itemDescription.CustomizationFormText = value; } }
        public string LabelType { set { itemType.Text = itemType.CustomizationFormText = value; } }
        public string LabelWorkTimeType { set { itemWorkTime.Text = itemWorkTime.CustomizationFormText = value; } }
        /// <summary>
        /// Captions for the private editors are forwarded to them, so they apply even before the
        /// control is placed in a panel.
        /// </summary>
        public string LabelWorkTimeFrom { set { _fixedTimeControl.LabelFrom = value; } }
        public string LabelWorkTimeTo { set { _fixedTimeControl.LabelTo = value; } }
        public string LabelDayDefFrom { set { _dayDefBoundaryControl.LabelDefFrom = value; } }
        public string LabelDayDefTo { set { _dayDefBoundaryControl.LabelDefTo = value; } }
        public string LabelTolerancePreviewDay { set { _dayDefBoundaryControl.LabelTolerancePreviewDay = value; } }
        public string LabelToleranceNextDay { set { _dayDefBoundaryControl.LabelToleranceNextDay = value; } }
        public string LabelTolerancePresentDay { set { _dayDefBoundaryControl.LabelTolerancePresentDay = value; } }
        public string LabelToleranceNotSet { set { _dayDefBoundaryControl.LabelToleranceNotSet = value; } }
        public string LabelSunAndHolidayBeginHour { set { itemTimeEditSunandHolidayBeginHour.CustomizationFormText = itemTimeEditSunandHolidayBeginHour.Text = value; } }
        public string LabelWorkTimeDailyHoursLimit { set { _flexibleTimeControl.LabelDailyHoursLimit = value; } }
        public string LabelWorkTimeShiftNumbers { set { _shiftsTimeControl.LabelShiftNumber = value; } }
        public string LabelWorkTimeFirstShiftStartTime { set { _shiftsTimeControl.LabelFirstShiftStartTime = value; } }
        public string LabelIncludeEarlyStay { set { itemIncludeEarlyStay.Text = itemIncludeEarlyStay.CustomizationFormText = value; } }
        public string LabelIncludeLateStay { set { itemIncludeLateStay.Text = itemIncludeLateStay.CustomizationFormText = value; } }
        public string LabelMarkAsLateArrival { set { itemMarkAsLateArrival.Text = itemMarkAsLateArrival.CustomizationFormText = value; } }
        public string LabelMarkAsEarlyDeparture { set { itemMarkAsEarlyDeparture.Text = itemMarkAsEarlyDeparture.CustomizationFormText = value; } }
        public string LabelNightHoursRange { set { itemNightHours.Text = itemNightHours.CustomizationFormText = value; } }
        /// <summary>
        /// The rounding checkboxes carry their own captions, so the text goes to the checkbox
        /// rather than to a layout item.
        /// </summary>
        public string LabelStartWorkRounding { set { checkStartOfWork.Text = value; } }
        public string LabelCountStartEvery { set { itemCountStartEvery.Text = itemCountStartEvery.CustomizationFormText = value; } }
        public string LabelAllowArrivalAfterStartLimit { set { itemAllowArrivalAfterStartLimit.Text = itemAllowArrivalAfterStartLimit.CustomizationFormText = value; } }
        public string LabelEndWorkRounding { set { checkEndOfWork.Text = value; } }
        public string LabelCountEndEvery { set { itemCountEndEvery.Text = itemCountEndEvery.CustomizationFormText = value; } }
        public string LabelAllowDepartureBeforeEndLimit { set { itemAllowDepartureBeforeEndLimit.Text = itemAllowDepartureBeforeEndLimit.CustomizationFormText = value; } }
        public string FixedOvertimesNullValueText { set { lueTypeOfOvertimeCalculation.Properties.NullText = value; } }

        /// <summary>
        /// Index 1 is the Delete button, the second button added to this editor in
        /// InitializeComponent.
        /// </summary>
        public string ClearButtonTex { set { lueTypeOfOvertimeCalculation.Properties.Buttons[1].Caption = value; } }

        public string GroupGeneralText { set { groupGeneral.Text = groupGeneral.CustomizationFormText = value; } }
        public string TabWorkTimeSettingsText { set { tabWorkTimeSettings.Text = tabWorkTimeSettings.CustomizationFormText = value; } }
        public string TabAdvancedSettingsText { set { tabAdvancedSettings.Text = tabAdvancedSettings.CustomizationFormText = value; } }
        public string TabRoundingSettingsText { set { tabRounding.Text = tabRounding.CustomizationFormText = value; } }
        public string LabelTypeOfOvertimeCalculation { set { itemTypeOfOvertimeCalculation.Text = itemTypeOfOvertimeCalculation.CustomizationFormText = value;} }

        /// <summary>
        /// Only the Delete button has handling here: it clears the selection, so OvertimeCalcType
        /// returns null. Clicks on other buttons are left to the editor.
        /// </summary>
        private void lueTypeOfOvertimeCalculation_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            {
                this.lueTypeOfOvertimeCalculation.EditValue = null;
                return;
            }
        }

    }

}
