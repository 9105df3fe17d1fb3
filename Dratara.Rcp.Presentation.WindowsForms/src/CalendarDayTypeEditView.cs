/*
 * Drives an edit form for one calendar day type record, shown inside a parent container whose
 * height it adjusts. The fields are plain editors built by the designer, plus three reusable
 * work-time sub-controls; the Customize methods place one of them into panelWorkTimeControl
 * according to the work-time kind. UI changes either toggle neighbouring editors directly or are
 * forwarded through the On* methods to EventsHandler, which answers by calling the Enable/Disable,
 * Show/Hide, Customize and SetDefaultValues methods. FillControls writes an entity into the
 * editors, and the read-only properties read the current editor values back live. The Label*
 * setters supply every caption at run time.
 */
#region

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout.Utils;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Rcp.Application.Views.StandardView;
using Dratara.Rcp.Domain.Entities;
using Dratara.Rcp.Presentation.WindowsForms.Views.Standard.CalendarDayType;
using Dratara.Rcp;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Presentation.WindowsForms.Core;
using Dratara.Rcp.Application.Presenters.StandardView;

#endregion

namespace Dratara.Rcp.Presentation.WindowsForms.Views
{
    public partial class CalendarDayTypeEditView : EditView, ICalendarDayTypeEditView, ICalendarDayTypeEditViewEvents
    {
        #region Constants

        /// <summary>
        /// Height given to ParentHeight by ShowDetails, when the tabbed settings group is visible.
        /// </summary>
        private const int INITIAL_HEIGHT = 500;
        /// <summary>
        /// Height given to ParentHeight by HideDetails, when only the General group remains.
        /// </summary>
        private const int HEIGHT_WITHOUT_DETAILS = 300;

        #endregion Constants

        #region Fields

        /// <summary>
        /// Each sub-control is created once and reused. Controls.Clear in the Customize methods
        /// only detaches it, so values typed into it survive switching work-time kinds. This one is
        /// hosted in panelDayDefBoundaryControl for fixed and flexible time and is left out for
        /// shifts.
        /// </summary>
        private readonly CalendarDayTypeDefinitionBoundaryControl _dayDefBoundaryControl = new CalendarDayTypeDefinitionBoundaryControl();
        private readonly CalendarDayTypeFixedTimeControl _fixedTimeControl = new CalendarDayTypeFixedTimeControl();
        private readonly CalendarDayTypeFlexibleTimeControl _flexibleTimeControl = new CalendarDayTypeFlexibleTimeControl();
        private readonly CalendarDayTypeShiftsTimeControl _shiftsTimeControl = new CalendarDayTypeShiftsTimeControl();

        #endregion

        #region Ctor

        /// <summary>
        /// After InitializeComponent both panels are still empty. A Customize method must run
        /// before any work-time sub-control appears on screen.
        /// </summary>
        public CalendarDayTypeEditView()
        {
            InitializeComponent();
        }

        #endregion Ctor

        #region Protected Methods

        /// <summary>
        /// Builds a numbered, de-duplicated message list for lblError and makes room for it. The
        /// Tag of each control is used as the validation property name. Every control passed in
        /// needs a non-null Tag, otherwise c.Tag.ToString() throws.
        /// </summary>
        protected override void ShowErrors(ValidationResult validationResult, params Control[] controls)
        {
            // Resets to the stored base height first so that repeated calls add lblError's height
            // only once instead of accumulating it.
            Parent.Height = ParentHeight;

            base.ShowErrors(validationResult, controls);
            var errorList = new List<string>();

            // A null result, or one with no errors, warnings or information, skips the loop. The
            // label is then shown with empty text and the parent still grows.
            if (validationResult != null && (validationResult.HasErrors() || validationResult.HasWarnings() || validationResult.HasInformations()))
            {
                // Messages are collected in control order, and for each control error, warning,
                // information in that order. A message that two controls share is listed once.
                foreach (var c in controls)
                {
                    var propertyName = c.Tag.ToString();
                    var error = validationResult.GetPropertyValidationErrorMessage(propertyName);
                    var warning = validationResult.GetPropertyValidationWarningMessage(propertyName);
                    var information = validationResult.GetPropertyValidationInformationMessage(propertyName);

                    if (!error.IsNullOrEmpty() && !errorList.Contains(error))
                        errorList.Add(error);

                    if (!warning.IsNullOrEmpty() && !errorList.Contains(warning))
                        errorList.Add(warning);

                    if (!information.IsNullOrEmpty() && !errorList.Contains(information))
                        errorList.Add(information);
                }
            }

            string listFormatted = string.Empty;
            // Each message is prefixed with its 1-based position, so the first entry starts with
            // "1. ".
            for (int i = 0; i < errorList.Count; i++)
            {
                listFormatted += $"{i + 1}. {errorList[i]}";
            }
            lblError.Text = listFormatted;

            // Grows the parent rather than the layout so the error label takes no space from the
            // editors.
            Parent.Height += lblError.Height;

            lblError.Show();
        }

        /// <summary>
        /// The shrink is guarded by non-empty text so it only undoes a growth made by ShowErrors
        /// that left text in the label.
        /// </summary>
        protected override void ClearErrors()
        {
            if (lblError.Text != string.Empty)
                Parent.Height -= lblError.Height;

            base.ClearErrors();
            errorProvider.ClearErrors();
            lblError.Text = string.Empty;
            lblError.Hide();
        }

        #endregion Protected Methods

        #region Interface Implementation

        /// <summary>
        /// Selection changes are not handled here. They are passed to the presenter through
        /// EventsHandler.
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
        /// Both directions are forwarded. The presenter is expected to answer with
        /// EnableStartOfWorkRounding or DisableStartOfWorkRounding.
        /// </summary>
        private void CheckStartOfWorkCheckedChanged(object sender, EventArgs e)
        {
            if (checkStartOfWork.Checked)
                OnStartOfWorkChecked();
            else
                OnStartOfWorkUnchecked();
        }

        private void CheckEndOfWorkCheckedChanged(object sender, EventArgs e)
        {
            if (checkEndOfWork.Checked)
                OnEndOfWorkChecked();
            else
                OnEndOfWorkUnchecked();
        }

        /// <summary>
        /// Unlike the rounding check boxes, these handlers toggle their time editor locally without
        /// involving the presenter. The designer starts every one of these time editors disabled.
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
        /// A single check box governs both ends of the night range.
        /// </summary>
        private void checkNightHours_CheckedChanged(object sender, EventArgs e)
        {
            timeEditNightShiftFrom.Enabled = checkMarkAsNightHours.Checked;
            timeEditNightShiftTo.Enabled = checkMarkAsNightHours.Checked;
        }

        #endregion Interface Implementation

        #region Commands' State Setter

        /// <summary>
        /// Command code 1 is consumed without reaching the base class, so its state is never
        /// changed for this view. All other codes get the default handling.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case 1:
                    break; //Tak jsme zamezili menu selectu

                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        #endregion

        #region Clearers

        /// <summary>
        /// Setting Checked to false fires the CheckedChanged handlers when the state actually
        /// changes. That disables the dependent time editors and, for the two rounding boxes,
        /// notifies the presenter through OnStartOfWorkUnchecked and OnEndOfWorkUnchecked.
        /// </summary>
        public override void ClearControls()
        {
            txtCode.Text = string.Empty;
            txtName.Text = string.Empty;
            colorEdit.EditValue = null;
            txtDescription.Text = string.Empty;
            cmbCalendarDayTypes.EditValue = null;

            cmbWorkTimeType.EditValue = null;

            _fixedTimeControl.From = null;
            _fixedTimeControl.To = null;

            _flexibleTimeControl.DailyHoursLimit = null;

            _shiftsTimeControl.ShiftNumber = 0;
            _shiftsTimeControl.FirstShiftStartTime = null;

            checkIncludeEarlyStay.Checked = false;
            checkIncludeLateStay.Checked = false;
            checkMarkAsLateArrival.Checked = false;
            checkMarkAsEarlyDeparture.Checked = false;
            checkMarkAsNightHours.Checked = false;

            timeEditEarlyStay.EditValue = null;
            timeEditLateStay.EditValue = null;
            timeEditLateArrival.EditValue = null;
            timeEditEarlyDeparture.EditValue = null;
            // The Sunday and holiday editor is the only time editor that gets a non-null value
            // here.
            timeEditSunAndHolidayBeginHour.EditValue = 10;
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
        /// Puts the initial focus on the code field.
        /// </summary>
        protected override void SetActiveControl()
        {
            ActiveControl = txtCode;
        }

        #endregion Clearers

        #region Overriden Methods

        public override void ShowValidatingErrors(ValidationResult validationResult)
        {
            // Only the controls listed here can contribute messages. A new validated editor has to
            // be added to this list, with a Tag matching its validation property name.
            ShowErrors(validationResult, txtCode, txtName, colorEdit, lueTypeOfOvertimeCalculation, timeEditSunAndHolidayBeginHour, _fixedTimeControl.timeEditFrom, _fixedTimeControl.timeEditTo, _dayDefBoundaryControl.timeEditDefFrom, _dayDefBoundaryControl.timeEditDefTo, timeEditEarlyStay, timeEditLateStay, 
                        timeEditLateArrival, timeEditEarlyDeparture, timeEditNightShiftFrom, timeEditNightShiftTo, cmbCountStartEvery, spinArrivalAfterStartLimit, cmbCountEndEvery, spinArrivalBeforeEndLimit);
        }

        #endregion Overriden Methods

        #region ICalendarDayTypeEditView Implementation

        /// <summary>
        /// Hides the base property with the narrower interface type. The getter's cast throws if
        /// the base holds a handler of another type, while null passes through.
        /// </summary>
        public new ICalendarDayTypeEditViewEvents EventsHandler
        {
            get => (ICalendarDayTypeEditViewEvents)base.EventsHandler;
            set => base.EventsHandler = value;
        }

        /// <summary>
        /// Expects a non-null entity. The order matters: setting the check boxes fires their
        /// handlers, which enable or disable the time editors and, for the rounding boxes, call
        /// back into the presenter before the rounding values are written.
        /// </summary>
        public void FillControls(CalendarDayType calendarDayType)
        {
            txtCode.Text = calendarDayType.Code;
            txtName.Text = calendarDayType.Name;
            colorEdit.EditValue = calendarDayType.Color;
            txtDescription.Text = calendarDayType.Description;
            cmbCalendarDayTypes.EditValue = calendarDayType.Type;
            timeEditSunAndHolidayBeginHour.EditValue = calendarDayType.TimeForExit.ToTimeSpan();
            lueTypeOfOvertimeCalculation.EditValue = calendarDayType.OvertimeCalcType;

            // When WorkTime is null the work-time combo and the three sub-controls keep whatever
            // they held before. Run ClearControls first when a clean form is needed.
            if (calendarDayType.WorkTime != null)
            {
                cmbWorkTimeType.EditValue = calendarDayType.WorkTime.Type;
                _fixedTimeControl.From = calendarDayType.WorkTime.From;
                _fixedTimeControl.To = calendarDayType.WorkTime.To;
                _flexibleTimeControl.DailyHoursLimit = calendarDayType.WorkTime.DailyHoursLimit;
                _shiftsTimeControl.ShiftNumber = calendarDayType.WorkTime.ShiftNumber;
                _shiftsTimeControl.FirstShiftStartTime = calendarDayType.WorkTime.FirstShiftStartTime;
            }
            
            checkIncludeEarlyStay.Checked = calendarDayType.IncludeEarlyStay;
            checkIncludeLateStay.Checked = calendarDayType.IncludeLateStay;
            checkMarkAsLateArrival.Checked = calendarDayType.MarkAsLateArrival;
            checkMarkAsEarlyDeparture.Checked = calendarDayType.MarkAsEarlyDeparture;
            

            // A null time is written as null so the editor shows empty rather than a value left
            // over from a previous record.
            if (calendarDayType.EarlyStayBeforeTime == null)
                timeEditEarlyStay.EditValue = null;
            else
                timeEditEarlyStay.EditValue = calendarDayType.EarlyStayBeforeTime.ToTimeSpan();

            if (calendarDayType.LateStayUntilTime == null)
                timeEditLateStay.EditValue = null;
            else
                timeEditLateStay.EditValue = calendarDayType.LateStayUntilTime.ToTimeSpan();

            if (calendarDayType.LateArrivalAfterTime == null)
                timeEditLateArrival.EditValue = null;
            else
                timeEditLateArrival.EditValue = calendarDayType.LateArrivalAfterTime.ToTimeSpan();

            if (calendarDayType.EarlyDepartureBeforeTime == null)
                timeEditEarlyDeparture.EditValue = null;
            else
                timeEditEarlyDeparture.EditValue = calendarDayType.EarlyDepartureBeforeTime.ToTimeSpan();

            checkMarkAsNightHours.Checked = calendarDayType.MarkAsNightHours;

            // When the range itself is null, both night editors keep their previous values.
            if (calendarDayType.NightHoursRange != null)
            {
                if (calendarDayType.NightHoursRange.From == null)
                    timeEditNightShiftFrom.EditValue = null;
                else
                    timeEditNightShiftFrom.EditValue = calendarDayType.NightHoursRange.From.ToTimeSpan();

                if (calendarDayType.NightHoursRange.To == null)
                    timeEditNightShiftTo.EditValue = null;
                else
                    timeEditNightShiftTo.EditValue = calendarDayType.NightHoursRange.To.ToTimeSpan();
            }


            checkStartOfWork.Checked = calendarDayType.StartWorkRounding;
            checkEndOfWork.Checked = calendarDayType.EndWorkRounding;
            cmbCountStartEvery.EditValue = calendarDayType.CountStartEvery;
            spinArrivalAfterStartLimit.EditValue = calendarDayType.AllowArrivalAfterStartLimit;
            cmbCountEndEvery.EditValue = calendarDayType.CountEndEvery;
            spinArrivalBeforeEndLimit.EditValue = calendarDayType.AllowDepartureBeforeEndLimit;

            // The boundary control receives these values even when it is not currently hosted in a
            // panel, as is the case for shifts.
            _dayDefBoundaryControl.DefFrom = calendarDayType.DayDefBegin;
            _dayDefBoundaryControl.DefTo = calendarDayType.DayDefEnd;
            _dayDefBoundaryControl.DefBeginOffset = (short) calendarDayType.DayDefBeginOffset;
            _dayDefBoundaryControl.DefEndOffset = (short) calendarDayType.DayDefEndOffset;
            // Replaces the value written from TimeForExit at the top of the method, so
            // SunAndHolidayBeginHour is what the editor finally shows.
            timeEditSunAndHolidayBeginHour.EditValue = calendarDayType.SunAndHolidayBeginHour.ToTimeSpan();
            lueTypeOfOvertimeCalculation.EditValue = calendarDayType.OvertimeCalcType;
        }

        /// <summary>
        /// The items are stored as byte values, which matches the ConversionHelper.AsByteValue
        /// reads in CalendarDayType and WorkTimeType and the byte passed to SetWorkTimeTypeAs.
        /// </summary>
        public void FillCalendarDayTypes(IList<ListItem> calendarDayTypes)
        {
            cmbCalendarDayTypes.AddItemsFromListItems(calendarDayTypes, typeof (byte));
        }

        public void FillWorkTimeTypes(IList<ListItem> workTimeTypes)
        {
            cmbWorkTimeType.AddItemsFromListItems(workTimeTypes, typeof(byte));
        }
        /// <summary>
        /// The items are stored as int because OvertimeCalcType unboxes EditValue directly to int?,
        /// which fails for any other boxed type.
        /// </summary>
        public void FillOvertimeCalcTypes(IList<ListItem> overtimeCalcTypes)
        {
            lueTypeOfOvertimeCalculation.Properties.AddItemsFromListItems(overtimeCalcTypes, typeof(int));
        }

        /// <summary>
        /// Enables the interval combo and the minute limit together. Both start disabled in the
        /// designer and stay disabled until this is called.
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

        #endregion ICalendarDayTypeEditView Implementation

        #region Local Visualization Settings

        /// <summary>
        /// Restores the tab group, the work-time row and each tab. HideDetails hides only the
        /// group, so this is the call that undoes individual Hide* calls. The new ParentHeight
        /// takes effect the next time ShowErrors resets the parent.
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
        /// Leaves the visibility of the individual tabs and items unchanged.
        /// </summary>
        public void HideDetails()
        {
            tabbedControlGroup1.Visibility = LayoutVisibility.Never;

            ParentHeight = HEIGHT_WITHOUT_DETAILS;
        }

        public void HideWorkTimeType()
        {
            itemWorkTime.Visibility = LayoutVisibility.Never;
        }

        /// <summary>
        /// Hides the panel, the flexible control and the layout item that hosts the panel, so the
        /// work-time area collapses in the layout instead of leaving a blank gap.
        /// </summary>
        public void HideCalendarDayTypeFixedTimeControl()
        {
            panelWorkTimeControl.Visible = false;
            _flexibleTimeControl.Visible = false;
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
        /// Expects a byte so the value equals an item added by FillWorkTimeTypes.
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
        }

        public void ShowCalendarDayTypeFixedTimeControl()
        {
            panelWorkTimeControl.Visible = true;
            _flexibleTimeControl.Visible = true;
            layoutControlItem20.Visibility = LayoutVisibility.Always;
        }

        /// <summary>
        /// Each Customize method clears both panels first, so at most one work-time sub-control and
        /// one boundary control are hosted at any time. Fixed time re-enables all four attendance
        /// check boxes, which the other two kinds may have disabled.
        /// </summary>
        public void CustomizeToFixedWorkTime()
        {
            panelWorkTimeControl.Controls.Clear();
            panelDayDefBoundaryControl.Controls.Clear();

            _fixedTimeControl.Dock = DockStyle.Fill;
            panelWorkTimeControl.Controls.Add(_fixedTimeControl);

            _dayDefBoundaryControl.Dock = DockStyle.Fill;
            panelDayDefBoundaryControl.Controls.Add(_dayDefBoundaryControl);

            checkIncludeEarlyStay.Enabled = true;
            checkIncludeLateStay.Enabled = true;
            checkMarkAsLateArrival.Enabled = true;
            checkMarkAsEarlyDeparture.Enabled = true;
        }

        /// <summary>
        /// Unchecking early and late stay before disabling them fires their handlers, which also
        /// disables the two stay time editors.
        /// </summary>
        public void CustomizeToFlexibleWorkTime()
        {
            panelWorkTimeControl.Controls.Clear();
            panelDayDefBoundaryControl.Controls.Clear();

            _flexibleTimeControl.Dock = DockStyle.Fill;
            panelWorkTimeControl.Controls.Add(_flexibleTimeControl);

            _dayDefBoundaryControl.Dock = DockStyle.Fill;
            panelDayDefBoundaryControl.Controls.Add(_dayDefBoundaryControl);

            checkIncludeEarlyStay.Checked = false;
            checkIncludeLateStay.Checked = false;
            checkIncludeEarlyStay.Enabled = false;
            checkIncludeLateStay.Enabled = false;
            checkMarkAsLateArrival.Enabled = true;
            checkMarkAsEarlyDeparture.Enabled = true;
        }

        /// <summary>
        /// The shifts control is docked to the top rather than filling the panel. The boundary
        /// panel is cleared and left empty for this kind.
        /// </summary>
        public void CustomizeToShiftsWorkTime()
        {
            panelWorkTimeControl.Controls.Clear();
            panelDayDefBoundaryControl.Controls.Clear();

            _shiftsTimeControl.Dock = DockStyle.Top;
            panelWorkTimeControl.Controls.Add(_shiftsTimeControl);

            checkIncludeEarlyStay.Checked = false;
            checkIncludeLateStay.Checked = false;
            checkIncludeEarlyStay.Enabled = false;
            checkIncludeLateStay.Enabled = false;
            checkMarkAsLateArrival.Enabled = true;
            checkMarkAsEarlyDeparture.Enabled = true;
        }

        #endregion Local Visualization Settings

        #region Public properties

        /// <summary>
        /// Amounts are given in minutes. For example 480 and 960 are 8 and 16 hours, an 8-hour
        /// fixed span, and 495 and 945 are 8 h 15 and 15 h 45 for the late-arrival and
        /// early-departure marks. The night range runs from 1320 (22 h) to 360 (6 h), so it crosses
        /// midnight.
        /// </summary>
        public void SetDefaultValuesForFixedWorkTime()
        {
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
            // Checking the box enables the two night editors through
            // checkNightHours_CheckedChanged.
            checkMarkAsNightHours.Checked = true;
            timeEditNightShiftFrom.EditValue = new TimeValue().AddMinutes(1320);
            timeEditNightShiftTo.EditValue = new TimeValue().AddMinutes(360);
            // The interval combos are given the int 30, while their designer items are the strings
            // "5" to "60".
            cmbCountStartEvery.EditValue = 30;
            spinArrivalAfterStartLimit.EditValue = 5;
            cmbCountEndEvery.EditValue = 30;
            spinArrivalBeforeEndLimit.EditValue = 5;
        }

        /// <summary>
        /// Begin and end are both 300 minutes (5 h). They differ only by the end offset of 1
        /// instead of 0.
        /// </summary>
        public void SetDefaultValuesForFlexibleWorkTime()
        {
            _flexibleTimeControl.DailyHoursLimit = new TimeValue().AddMinutes(480);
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
        }

        /// <summary>
        /// Three shifts with the first starting at 360 minutes (6 h). Day-definition boundaries are
        /// not set here because the shifts layout does not host the boundary control.
        /// </summary>
        public void SetDefaultValuesForShiftsWorkTime()
        {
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
            checkMarkAsNightHours.Checked = true;
            timeEditNightShiftFrom.EditValue = new TimeValue().AddMinutes(1320);
            timeEditNightShiftTo.EditValue = new TimeValue().AddMinutes(360);
        }

        /// <summary>
        /// The properties below read the editors live on every access. Nothing is cached, so each
        /// read reflects the current UI state.
        /// </summary>
        public string FullName => txtName.Text;

        public string Code => txtCode.Text;

        /// <summary>
        /// colorEdit stores its color as an integer, as set in the designer, so EditValue is
        /// converted to a nullable int.
        /// </summary>
        public int? Color => ConversionHelper.AsNullableIntValue(colorEdit.EditValue);

        public string Description => txtDescription.Text;

        public byte CalendarDayType => ConversionHelper.AsByteValue(cmbCalendarDayTypes.EditValue);

        public byte WorkTimeType => ConversionHelper.AsByteValue(cmbWorkTimeType.EditValue);

        /// <summary>
        /// These values come from sub-controls that may be detached from the form. They still
        /// return whatever was last set in them.
        /// </summary>
        public TimeValue WorkTimeFrom => _fixedTimeControl.From;

        public TimeValue WorkTimeTo => _fixedTimeControl.To;

        public TimeValue WorkTimeDailyHoursLimit => _flexibleTimeControl.DailyHoursLimit;

        public int WorkTimeShiftNumbers => _shiftsTimeControl.ShiftNumber;

        public TimeValue WorkTimeFirstShiftStartTime => _shiftsTimeControl.FirstShiftStartTime;

        public bool IncludeEarlyStay => checkIncludeEarlyStay.Checked;

        /// <summary>
        /// Only the time of day is kept, and the date part of the editor value is dropped. The
        /// value is returned even when the matching check box is off.
        /// </summary>
        public TimeValue EarlyStayBeforeTime => TimeValue.FromTimeSpan(timeEditEarlyStay.Time.TimeOfDay);

        public bool IncludeLateStay => checkIncludeLateStay.Checked;

        public TimeValue LateStayUntilTime => TimeValue.FromTimeSpan(timeEditLateStay.Time.TimeOfDay);

        public bool MarkAsLateArrival => checkMarkAsLateArrival.Checked;

        public TimeValue LateArrivalAfterTime => TimeValue.FromTimeSpan(timeEditLateArrival.Time.TimeOfDay);

        public bool MarkAsEarlyDeparture => checkMarkAsEarlyDeparture.Checked;

        public TimeValue EarlyDepartureBeforeTime => TimeValue.FromTimeSpan(timeEditEarlyDeparture.Time.TimeOfDay);

        public TimeValue DayDefBegin => _dayDefBoundaryControl.DefFrom;

        public TimeValue DayDefEnd => _dayDefBoundaryControl.DefTo;

        public int DayDefBeginOffset => _dayDefBoundaryControl.DefBeginOffset;

        public int DayDefEndOffset => _dayDefBoundaryControl.DefEndOffset;

        public TimeValue SunAndHolidayBeginTime => TimeValue.FromTimeSpan(timeEditSunAndHolidayBeginHour.Time.TimeOfDay);

        /// <summary>
        /// Null stays null. Any other value must be a boxed int, which FillOvertimeCalcTypes
        /// guarantees for list items.
        /// </summary>
        public int? OvertimeCalcType =>
            lueTypeOfOvertimeCalculation.EditValue != null ? (int?)lueTypeOfOvertimeCalculation.EditValue : null;

        public bool MarkAsNightHours => checkMarkAsNightHours.Checked;

        /// <summary>
        /// Builds a new TimeRange on each read, holding both ends regardless of whether night hours
        /// are marked.
        /// </summary>
        public TimeRange NightHoursRange
        {
            get
            {
                var from = TimeValue.FromTimeSpan(timeEditNightShiftFrom.Time.TimeOfDay);
                var to = TimeValue.FromTimeSpan(timeEditNightShiftTo.Time.TimeOfDay);
                return new TimeRange { From = from, To = to };
            }
        }

        public bool StartWorkRounding => checkStartOfWork.Checked;
        /// <summary>
        /// The value goes through ConversionHelper instead of a cast because the combo holds either
        /// the designer's string items or an int set in code.
        /// </summary>
        public int CountStartEvery => ConversionHelper.AsIntValue(cmbCountStartEvery.EditValue);
        /// <summary>
        /// The spin editor is limited to 1 to 60 in the designer, and the lblMin labels mark the
        /// value as minutes.
        /// </summary>
        public int AllowArrivalAfterStartLimit => ConversionHelper.AsIntValue(spinArrivalAfterStartLimit.EditValue);
        public bool EndWorkRounding => checkEndOfWork.Checked;
        public int CountEndEvery => ConversionHelper.AsIntValue(cmbCountEndEvery.EditValue);
        public int AllowDepartureBeforeEndLimit => ConversionHelper.AsIntValue(spinArrivalBeforeEndLimit.EditValue);

        #endregion

        #region Events
        /// <summary>
        /// The null-conditional call makes every event a no-op while no handler is attached.
        /// </summary>
        public void OnTestCommand() => EventsHandler?.OnTestCommand();
        public void OnSelectedCalendarTypeChanged() => EventsHandler?.OnSelectedCalendarTypeChanged();
        public void OnSelectedWorkTimeTypeChanged() => EventsHandler?.OnSelectedWorkTimeTypeChanged();
        public void OnStartOfWorkChecked() => EventsHandler?.OnStartOfWorkChecked();
        public void OnStartOfWorkUnchecked() => EventsHandler?.OnStartOfWorkUnchecked();
        public void OnEndOfWorkChecked() => EventsHandler?.OnEndOfWorkChecked();
        public void OnEndOfWorkUnchecked() => EventsHandler?.OnEndOfWorkUnchecked();

        #endregion

        #region Labels

        /// <summary>
        /// Each label setter writes the same text to both the layout caption and its
        /// customization-form text.
        /// </summary>
        public string LabelName
        {
            set => itemName.CustomizationFormText = itemName.Text = value;
        }

        public string LabelCode
        {
            set => itemCode.CustomizationFormText = itemCode.Text = value;
        }

        public string LabelColor
        {
            set => itemColor.CustomizationFormText = itemColor.Text = value;
        }

        public string LabelDescription
        {
            set => itemDescription.CustomizationFormText = itemDescription.Text = value;
        }

        public string LabelType
        {
            set => itemType.CustomizationFormText = itemType.Text = value;
        }

        public string LabelWorkTimeType
        {
            set => itemWorkTime.CustomizationFormText = itemWorkTime.Text = value;
        }

        public string LabelWorkTimeFrom
        {
            set => _fixedTimeControl.LabelFrom = value;
        }

        public string LabelWorkTimeTo
        {
            set => _fixedTimeControl.LabelTo = value;
        }

        public string LabelWorkTimeDailyHoursLimit
        {
            set => _flexibleTimeControl.LabelDailyHoursLimit = value;
        }

        public string LabelWorkTimeShiftNumbers
        {
            set => _shiftsTimeControl.LabelShiftNumber = value;
        }

        public string LabelWorkTimeFirstShiftStartTime
        {
            set => _shiftsTimeControl.LabelFirstShiftStartTime = value;
        }

        public string LabelIncludeEarlyStay
        {
            set => itemCheckIncludeEarlyStay.CustomizationFormText = itemCheckIncludeEarlyStay.Text = value;
        }

        public string LabelIncludeLateStay
        {
            set => itemCheckIncludeLateStay.CustomizationFormText = itemCheckIncludeLateStay.Text = value;
        }

        public string LabelMarkAsLateArrival
        {
            set => itemMarkAsLateArrival.CustomizationFormText = itemMarkAsLateArrival.Text = value;
        }

        public string LabelMarkAsEarlyDeparture
        {
            set => itemMarkAsEarlyDeparture.CustomizationFormText = itemMarkAsEarlyDeparture.Text = value;
        }

        public string LabelNightHoursRange
        {
            set => itemNightHours.CustomizationFormText = itemNightHours.Text = value;
        }

        /// <summary>
        /// The rounding check boxes sit in layout items whose captions are hidden, so the label
        /// goes into the check box text itself.
        /// </summary>
        public string LabelStartWorkRounding
        {
            set => checkStartOfWork.Text = value;
        }

        public string LabelCountStartEvery
        {
            set => itemCountStartEvery.CustomizationFormText = itemCountStartEvery.Text = value;
        }
        public string LabelAllowArrivalAfterStartLimit
        {
            set => itemAllowArrivalAfterStartLimit.CustomizationFormText = itemAllowArrivalAfterStartLimit.Text = value;
        }

        public string LabelEndWorkRounding
        {
            set => checkEndOfWork.Text = value;
        }

        public string LabelCountEndEvery
        {
            set => itemCountEndEvery.CustomizationFormText = itemCountEndEvery.Text = value;
        }
        public string LabelAllowDepartureBeforeEndLimit
        {
            set => itemAllowDepartureBeforeEndLimit.CustomizationFormText = itemAllowDepartureBeforeEndLimit.Text = value;
        }

        /// <summary>
        /// Text the overtime combo shows while its EditValue is null.
        /// </summary>
        public string FixedOvertimesNullValueText
        {
            set => lueTypeOfOvertimeCalculation.Properties.NullText = value;
        }

        /// <summary>
        /// Index 1 is the second button added to this editor in the designer. Index 0 is the
        /// drop-down button.
        /// </summary>
        public string ClearButtonTex
        {
            set => lueTypeOfOvertimeCalculation.Properties.Buttons[1].Caption = value;
        }

        public string GroupGeneralText
        {
            set => groupGeneral.CustomizationFormText = groupGeneral.Text = value;
        }

        public string TabWorkTimeSettingsText
        {
            set => tabWorkTimeSettings.CustomizationFormText = tabWorkTimeSettings.Text = value;
        }

        public string TabAdvancedSettingsText
        {
            set => tabAdvancedSettings.CustomizationFormText = tabAdvancedSettings.Text = value;
        }

        public string TabRoundingSettingsText
        {
            set => tabRounding.CustomizationFormText = tabRounding.Text = value;
        }
        #endregion

        #region Day definition boundaries labels

        /// <summary>
        /// These setters only pass the text through to the boundary control, whether or not it is
        /// currently hosted.
        /// </summary>
        public string LabelTolerancePreviewDay
        {
            set => _dayDefBoundaryControl.LabelTolerancePreviewDay = value;
        }
        public string LabelToleranceNextDay
        {
            set => _dayDefBoundaryControl.LabelToleranceNextDay = value;
        }
        public string LabelTolerancePresentDay
        {
            set => _dayDefBoundaryControl.LabelTolerancePresentDay = value;
        }
        public string LabelToleranceNotSet
        {
            set => _dayDefBoundaryControl.LabelToleranceNotSet = value;
        }
        public string LabelDayDefFrom
        {
            set => _dayDefBoundaryControl.LabelDefFrom = value;
        }
        public string LabelDayDefTo
        {
            set => _dayDefBoundaryControl.LabelDefTo = value;
        }

        #endregion

        #region Advanced settings labels
        /// <summary>
        /// Sets both texts of the layout item that holds the Sunday and holiday begin-hour editor.
        /// </summary>
        public string LabelSunAndHolidayBeginHour { set => itemtimeEdittimeEditSunAndHolidayBeginHour.CustomizationFormText = itemtimeEdittimeEditSunAndHolidayBeginHour.Text = value; }
        public string LabelTypeOfOvertimeCalculation
        {
            set => itemTypeOfOvertimeCalculation.CustomizationFormText = itemTypeOfOvertimeCalculation.Text = value;
        }

        #endregion

        /// <summary>
        /// Only a button of kind Delete clears the selection, after which OvertimeCalcType reads
        /// back as null.
        /// </summary>
        private void lueTypeOfOvertimeCalculation_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                lueTypeOfOvertimeCalculation.EditValue = null;
            }
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Releases the designer component container only when disposing from code, then lets
            // the base class dispose the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
    }
}
