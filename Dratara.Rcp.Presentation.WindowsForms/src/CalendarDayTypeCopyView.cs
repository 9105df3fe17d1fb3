/*
 * Provides a DevExpress Windows Forms dialog for entering a calendar day type, built on a shared
 * add-view base. A presenter fills the lookups, loads an existing entity through FillControls, and
 * reads the edited values back through the read-only view-model properties. User actions on the
 * combos and rounding checkboxes are forwarded to EventsHandler. The presenter then answers
 * through Customize*, Enable/Disable*, Show/Hide* and SetDefaultValues*. Four sub-controls are
 * created once and moved between two panels according to the work time type. The host's height
 * follows ParentHeight and grows or shrinks with the error label.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Rcp.Application.Views.StandardView;
using Dratara.Rcp.Domain;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Rcp.Presentation.WindowsForms.Views.Standard.CalendarDayType;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Rcp.Domain.Entities;

namespace Dratara.Rcp.Presentation.WindowsForms.Views
{
    public partial class CalendarDayTypeCopyView : AddView, ICalendarDayTypeCopyView, IAddView, IDialog, IBaseView, ICommandSource, IDialogLocalizableElements, IAddViewLocalizableElements, ICalendarDayTypeCopyViewLocalizableElements, ICalendarDayTypeCopyViewEvents, IAddViewEvents, IDialogEvents, IBaseViewEvents
    {
      /// <summary>
      /// Built once and shared by the fixed and flexible layouts. Each Customize call clears its
      /// panel and re-adds it, so its values survive a switch of work time type.
      /// </summary>
      private readonly Dratara.Rcp.Presentation.WindowsForms.Views.Standard.CalendarDayType.CalendarDayTypeDefinitionBoundaryControl _dayDefBoundaryControl = new Dratara.Rcp.Presentation.WindowsForms.Views.Standard.CalendarDayType.CalendarDayTypeDefinitionBoundaryControl();
      /// <summary>
      /// Holds the From and To work times. It is in a panel only after CustomizeToFixedWorkTime,
      /// but it is still read by WorkTimeFrom and WorkTimeTo.
      /// </summary>
      private readonly CalendarDayTypeFixedTimeControl _fixedTimeControl = new CalendarDayTypeFixedTimeControl();
      /// <summary>
      /// Holds the daily hours limit. It is placed by CustomizeToFlexibleWorkTime, and its
      /// visibility is also switched by the fixed-time Show/Hide methods.
      /// </summary>
      private readonly CalendarDayTypeFlexibleTimeControl _flexibleTimeControl = new CalendarDayTypeFlexibleTimeControl();
      /// <summary>
      /// Holds the shift count and first shift start time. It is added by CustomizeToShiftsWorkTime
      /// and docked to the top rather than filling the panel.
      /// </summary>
      private readonly CalendarDayTypeShiftsTimeControl _shiftsTimeControl = new CalendarDayTypeShiftsTimeControl();
      /// <summary>
      /// Base host height when the tabbed details are shown. ShowDetails stores it in ParentHeight,
      /// and ShowErrors resets Parent.Height to it before adding the error label.
      /// </summary>
      private const int INITIAL_HEIGHT = 500;
      /// <summary>
      /// Base host height when the details tabs are hidden, applied by HideDetails.
      /// </summary>
      private const int HEIGHT_WITHOUT_DETAILS = 300;
      private LayoutControl layoutControl2;
      private LayoutControlGroup layoutControlCalendarDayType1;
      private TextEdit txtName;
      private LayoutControlItem itemName;
      private EmptySpaceItem emptySpaceItem9;
      private LayoutControlItem layoutControlItem11;
      private LayoutControlItem layoutControlItem10;
      private EmptySpaceItem emptySpaceItem3;
      private LayoutControlItem layoutControlItem9;
      private LayoutControlItem layoutControlItem12;
      private LayoutControlGroup groupGeneral;
      private TextEdit txtCode;
      private MemoEdit txtDescription;
      private ColorEdit colorEdit;
      private LayoutControlItem itemColor;
      private LayoutControlItem itemCode;
      private LayoutControlItem itemDescription;
      private LayoutControlItem itemType;
      private TimeEdit timeEditEarlyStay;
      private TabbedControlGroup tabbedControlGroup1;
      private LayoutControlGroup tabAdvancedSettings;
      private LayoutControlItem layoutControlItem1;
      private LayoutControlGroup tabRounding;
      private LayoutControlGroup tabWorkTimeSettings;
      private LayoutControlItem itemWorkTime;
      private CheckEdit checkIncludeEarlyStay;
      private LayoutControlItem itemCheckIncludeEarlyStay;
      private TimeEdit timeEditNightShiftTo;
      private TimeEdit timeEditNightShiftFrom;
      private TimeEdit timeEditSunAndHolidayBeginHour;
      private TimeEdit timeEditEarlyDeparture;
      private CheckEdit checkMarkAsEarlyDeparture;
      private TimeEdit timeEditLateArrival;
      private CheckEdit checkMarkAsLateArrival;
      private TimeEdit timeEditLateStay;
      private CheckEdit checkMarkAsNightHours;
      private CheckEdit checkIncludeLateStay;
      private LayoutControlItem itemCheckIncludeLateStay;
      private LayoutControlItem layoutControlItem3;
      private LayoutControlItem itemMarkAsLateArrival;
      private LayoutControlItem layoutControlItem5;
      private LayoutControlItem itemMarkAsEarlyDeparture;
      private LayoutControlItem layoutControlItem7;
      private LayoutControlItem itemtimeEdittimeEditSunAndHolidayBeginHour;
      private LayoutControlItem timeNightHours;
      private LayoutControlItem layoutControlItem17;
      private SpinEdit spinArrivalBeforeEndLimit;
      private ComboBoxEdit cmbCountEndEvery;
      private SpinEdit spinArrivalAfterStartLimit;
      private ComboBoxEdit cmbCountStartEvery;
      private CheckEdit checkEndOfWork;
      private CheckEdit checkStartOfWork;
      private LayoutControlItem layoutControlItem2;
      private LayoutControlItem layoutControlItem4;
      private LayoutControlItem itemCountStartEvery;
      private LayoutControlItem itemCountEndEvery;
      private EmptySpaceItem emptySpaceItem11;
      private EmptySpaceItem emptySpaceItem12;
      private EmptySpaceItem emptySpaceItem13;
      private LayoutControlItem itemAllowArrivalAfterStartLimit;
      private LayoutControlItem itemAllowDepartureBeforeEndLimit;
      private LabelControl lblMin4;
      private LabelControl lblMin3;
      private LabelControl lblMin2;
      private LabelControl lblMin1;
      private LayoutControlItem layoutControlItem8;
      private LayoutControlItem layoutControlItem6;
      private LayoutControlItem layoutControlItem13;
      private LayoutControlItem layoutControlItem16;
      private ImageComboBoxEdit cmbCalendarDayTypes;
      private ImageComboBoxEdit cmbWorkTimeType;
      private LabelControl labelControl1;
      private LayoutControlItem layoutControlItem19;
      private PanelControl panelWorkTimeControl;
      private LayoutControlItem layoutControlItem20;
      private PanelControl panelDayDefBoundaryControl;
      private LayoutControlItem layoutControlItem14;
      private LayoutControlItem itemNightHoursx;
      private EmptySpaceItem emptySpaceItem2;
      private LayoutControlItem itemNightHours;
      private LayoutControlItem itemTypeOfOvertimeCalculation;
      private ImageComboBoxEdit lueTypeOfOvertimeCalculation;

      /// <summary>
      /// Shadows the base handler with the typed events interface. The getter casts whatever the
      /// base holds, so a handler that does not implement ICalendarDayTypeCopyViewEvents fails
      /// here.
      /// </summary>
      public ICalendarDayTypeCopyViewEvents EventsHandler
      {
        get => (ICalendarDayTypeCopyViewEvents) base.EventsHandler;
        set => base.EventsHandler = (IAddViewEvents) value;
      }

      public CalendarDayTypeCopyView() => this.InitializeComponent();

      /// <summary>
      /// Resets the host to its base height and lets the base mark the controls. It then gathers
      /// the distinct error, warning and information messages, one lookup per control. Each
      /// control's Tag must hold the property name, because Tag.ToString() is the lookup key. The
      /// messages are joined with "n. " prefixes and no separator: two messages "A" and "B" give
      /// "1. A2. B".
      /// </summary>
      protected override void ShowErrors(ValidationResult validationResult, params Control[] controls)
      {
        // Starting from ParentHeight keeps repeated calls from adding the label height again and
        // again.
        this.Parent.Height = this.ParentHeight;
        base.ShowErrors(validationResult, controls);
        List<string> list = new List<string>();
        // With a null result or no messages, the list stays empty. The label is still shown with
        // empty text, and the height still grows by its height.
        if (validationResult != null && (validationResult.HasErrors() || validationResult.HasWarnings() || validationResult.HasInformations()))
        {
          foreach (Control control in controls)
          {
            string propName = control.Tag.ToString();
            string validationErrorMessage = validationResult.GetPropertyValidationErrorMessage(propName);
            string validationWarningMessage = validationResult.GetPropertyValidationWarningMessage(propName);
            string validationInformationMessage = validationResult.GetPropertyValidationInformationMessage(propName);
            // Duplicate texts reported for several controls appear once. The first control that
            // reports a text decides its position in the numbering.
            if (!validationErrorMessage.IsNullOrEmpty() && !list.Contains(validationErrorMessage))
              list.Add(validationErrorMessage);
            if (!validationWarningMessage.IsNullOrEmpty() && !list.Contains(validationWarningMessage))
              list.Add(validationWarningMessage);
            if (!validationInformationMessage.IsNullOrEmpty() && !list.Contains(validationInformationMessage))
              list.Add(validationInformationMessage);
          }
        }
        string str = string.Empty;
        for (int index = 0; index < list.Count; ++index)
          str += string.Format("{0}. {1}", index + 1, list[index]);
        this.lblError.Text = str;
        // Grows the host by the label height. ClearErrors undoes this only when the label holds
        // text.
        this.Parent.Height += this.lblError.Height;
        this.lblError.Show();
      }

      /// <summary>
      /// Undoes ShowErrors. Text is checked before it is cleared, so the host shrinks only if a
      /// non-empty message block was shown.
      /// </summary>
      protected override void ClearErrors()
      {
        if (this.lblError.Text != string.Empty)
          this.Parent.Height -= this.lblError.Height;
        base.ClearErrors();
        this.errorProvider.ClearErrors();
        this.lblError.Text = string.Empty;
        this.lblError.Hide();
      }

      /// <summary>
      /// Combo and checkbox handlers do not change the view themselves. They forward to the On*
      /// methods, which call the presenter if one is attached.
      /// </summary>
      private void CmbCalendarDayTypesSelectedIndexChanged(object sender, EventArgs e)
      {
        this.OnSelectedCalendarTypeChanged();
      }

      private void CmbWorkTimeTypeSelectedIndexChanged(object sender, EventArgs e)
      {
        this.OnSelectedWorkTimeTypeChanged();
      }

      /// <summary>
      /// The checked state picks one of two separate events. The presenter usually answers with
      /// EnableStartOfWorkRounding or DisableStartOfWorkRounding.
      /// </summary>
      private void CheckStartOfWorkCheckedChanged(object sender, EventArgs e)
      {
        if (this.checkStartOfWork.Checked)
          this.OnStartOfWorkChecked();
        else
          this.OnStartOfWorkUnchecked();
      }

      private void CheckEndOfWorkCheckedChanged(object sender, EventArgs e)
      {
        if (this.checkEndOfWork.Checked)
          this.OnEndOfWorkChecked();
        else
          this.OnEndOfWorkUnchecked();
      }

      /// <summary>
      /// Each include/mark checkbox enables only its own time editor and leaves the stored value
      /// untouched. Unchecking a box disables the editor but does not clear it.
      /// </summary>
      private void CheckIncludeEarlyStayCheckedChanged(object sender, EventArgs e)
      {
        this.timeEditEarlyStay.Enabled = this.checkIncludeEarlyStay.Checked;
      }

      private void CheckIncludeLateStayCheckedChanged(object sender, EventArgs e)
      {
        this.timeEditLateStay.Enabled = this.checkIncludeLateStay.Checked;
      }

      private void CheckMarkAsLateArrivalCheckedChanged(object sender, EventArgs e)
      {
        this.timeEditLateArrival.Enabled = this.checkMarkAsLateArrival.Checked;
      }

      private void CheckMarkAsEarlyDepartureCheckedChanged(object sender, EventArgs e)
      {
        this.timeEditEarlyDeparture.Enabled = this.checkMarkAsEarlyDeparture.Checked;
      }

      /// <summary>
      /// One checkbox enables or disables both ends of the night hours range together.
      /// </summary>
      private void checkNightHours_CheckedChanged(object sender, EventArgs e)
      {
        this.timeEditNightShiftFrom.Enabled = this.checkMarkAsNightHours.Checked;
        this.timeEditNightShiftTo.Enabled = this.checkMarkAsNightHours.Checked;
      }

      /// <summary>
      /// Commands with code 1 are swallowed, so their state in this dialog never changes. Every
      /// other code goes to the base.
      /// </summary>
      public override void SetCommandState(ICommand command, CommandState commandState)
      {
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
      /// Empties every editor and sub-control, clears all checkboxes and sets rounding values to
      /// null. The sunday/holiday editor gets the integer 10, not null. Setting Checked to false
      /// raises the CheckedChanged handlers, which disable the dependent time editors.
      /// </summary>
      public override void ClearControls()
      {
        this.txtCode.Text = string.Empty;
        this.txtName.Text = string.Empty;
        this.colorEdit.EditValue = null;
        this.txtDescription.Text = string.Empty;
        this.cmbCalendarDayTypes.EditValue = null;
        this.cmbWorkTimeType.EditValue = null;
        // new TimeSpan?() is a null TimeSpan. The sub-controls take nullable times and store "no
        // value".
        this._fixedTimeControl.From = new TimeSpan?();
        this._fixedTimeControl.To = new TimeSpan?();
        this._flexibleTimeControl.DailyHoursLimit = new TimeSpan?();
        this._shiftsTimeControl.ShiftNumber = 0;
        this._shiftsTimeControl.FirstShiftStartTime = new TimeSpan?();
        this.checkIncludeEarlyStay.Checked = false;
        this.checkIncludeLateStay.Checked = false;
        this.checkMarkAsLateArrival.Checked = false;
        this.checkMarkAsEarlyDeparture.Checked = false;
        this.checkMarkAsNightHours.Checked = false;
        this.timeEditEarlyStay.EditValue = null;
        this.timeEditLateStay.EditValue = null;
        this.timeEditLateArrival.EditValue = null;
        this.timeEditEarlyDeparture.EditValue = null;
        this.timeEditSunAndHolidayBeginHour.EditValue = 10;
        this.timeEditNightShiftFrom.EditValue = null;
        this.timeEditNightShiftTo.EditValue = null;
        this.checkStartOfWork.Checked = false;
        this.checkEndOfWork.Checked = false;
        this.cmbCountStartEvery.EditValue = null;
        this.spinArrivalAfterStartLimit.EditValue = null;
        this.cmbCountEndEvery.EditValue = null;
        this.spinArrivalBeforeEndLimit.EditValue = null;
        this.lueTypeOfOvertimeCalculation.EditValue = null;
      }

      /// <summary>
      /// Puts keyboard focus on the code box when the dialog opens.
      /// </summary>
      protected override void SetActiveControl() => this.ActiveControl = this.txtCode;

      /// <summary>
      /// Lists the controls whose Tag names a validated property. A message for a property not
      /// listed here, such as description, day type, work time type, daily limit or shift fields,
      /// is not added to the numbered label text.
      /// </summary>
      public override void ShowValidatingErrors(ValidationResult validationResult)
      {
        this.ShowErrors(validationResult, this.txtCode, this.txtName, this.colorEdit, this.lueTypeOfOvertimeCalculation, this.timeEditSunAndHolidayBeginHour, this._fixedTimeControl.timeEditFrom, this._fixedTimeControl.timeEditTo, this._dayDefBoundaryControl.timeEditDefFrom, this._dayDefBoundaryControl.timeEditDefTo, this.timeEditEarlyStay, this.timeEditLateStay, this.timeEditLateArrival, this.timeEditEarlyDeparture, this.timeEditNightShiftFrom, this.timeEditNightShiftTo, this.cmbCountStartEvery, this.spinArrivalAfterStartLimit, this.cmbCountEndEvery, this.spinArrivalBeforeEndLimit);
      }

      /// <summary>
      /// Copies an entity into the editors. The work time type combo is set before the
      /// sub-controls, which raises the work-time-type-changed event while the old values are still
      /// in place. If WorkTime is null, the work time fields keep whatever they held before.
      /// </summary>
      public void FillControls(
        Dratara.Rcp.Domain.Entities.CalendarDayType calendarDayType)
      {
        this.txtCode.Text = calendarDayType.Code;
        this.txtName.Text = calendarDayType.Name;
        this.colorEdit.EditValue = calendarDayType.Color;
        this.txtDescription.Text = calendarDayType.Description;
        // Setting EditValue raises the selected-type event, so the presenter may reshape the view
        // while the fill is still in progress.
        this.cmbCalendarDayTypes.EditValue = calendarDayType.Type;
        // This TimeForExit value is temporary. Near the end of the method the same editor is set
        // again from SunAndHolidayBeginHour, which is the value that stays.
        this.timeEditSunAndHolidayBeginHour.EditValue = calendarDayType.TimeForExit.ToTimeSpan();
        this.lueTypeOfOvertimeCalculation.EditValue = calendarDayType.OvertimeCalcType;
        if (calendarDayType.WorkTime != null)
        {
          this.cmbWorkTimeType.EditValue = calendarDayType.WorkTime.Type;
          this._fixedTimeControl.From = calendarDayType.WorkTime.From;
          this._fixedTimeControl.To = calendarDayType.WorkTime.To;
          this._flexibleTimeControl.DailyHoursLimit = calendarDayType.WorkTime.DailyHoursLimit;
          this._shiftsTimeControl.ShiftNumber = calendarDayType.WorkTime.ShiftNumber;
          this._shiftsTimeControl.FirstShiftStartTime = calendarDayType.WorkTime.FirstShiftStartTime;
        }
        this.checkIncludeEarlyStay.Checked = calendarDayType.IncludeEarlyStay;
        this.checkIncludeLateStay.Checked = calendarDayType.IncludeLateStay;
        this.checkMarkAsLateArrival.Checked = calendarDayType.MarkAsLateArrival;
        this.checkMarkAsEarlyDeparture.Checked = calendarDayType.MarkAsEarlyDeparture;
        // Each optional time maps null to an empty editor and otherwise to a TimeSpan. This keeps
        // ToTimeSpan from being called on a null value.
        if (calendarDayType.EarlyStayBeforeTime == null)
          this.timeEditEarlyStay.EditValue = null;
        else
          this.timeEditEarlyStay.EditValue = calendarDayType.EarlyStayBeforeTime.ToTimeSpan();
        if (calendarDayType.LateStayUntilTime == null)
          this.timeEditLateStay.EditValue = null;
        else
          this.timeEditLateStay.EditValue = calendarDayType.LateStayUntilTime.ToTimeSpan();
        if (calendarDayType.LateArrivalAfterTime == null)
          this.timeEditLateArrival.EditValue = null;
        else
          this.timeEditLateArrival.EditValue = calendarDayType.LateArrivalAfterTime.ToTimeSpan();
        if (calendarDayType.EarlyDepartureBeforeTime == null)
          this.timeEditEarlyDeparture.EditValue = null;
        else
          this.timeEditEarlyDeparture.EditValue = calendarDayType.EarlyDepartureBeforeTime.ToTimeSpan();
        this.checkMarkAsNightHours.Checked = calendarDayType.MarkAsNightHours;
        // If the entity has no night hours range, both editors keep their previous values rather
        // than being cleared.
        if (calendarDayType.NightHoursRange != null)
        {
          if (calendarDayType.NightHoursRange.From == null)
            this.timeEditNightShiftFrom.EditValue = null;
          else
            this.timeEditNightShiftFrom.EditValue = calendarDayType.NightHoursRange.From.ToTimeSpan();
          if (calendarDayType.NightHoursRange.To == null)
            this.timeEditNightShiftTo.EditValue = null;
          else
            this.timeEditNightShiftTo.EditValue = calendarDayType.NightHoursRange.To.ToTimeSpan();
        }
        // Setting these raises CheckEdit CheckedChanged and so the presenter's rounding
        // enable/disable callbacks. The dependent combos are filled right after, whatever their
        // enabled state.
        this.checkStartOfWork.Checked = calendarDayType.StartWorkRounding;
        this.checkEndOfWork.Checked = calendarDayType.EndWorkRounding;
        this.cmbCountStartEvery.EditValue = calendarDayType.CountStartEvery;
        this.spinArrivalAfterStartLimit.EditValue = calendarDayType.AllowArrivalAfterStartLimit;
        this.cmbCountEndEvery.EditValue = calendarDayType.CountEndEvery;
        this.spinArrivalBeforeEndLimit.EditValue = calendarDayType.AllowDepartureBeforeEndLimit;
        this._dayDefBoundaryControl.DefFrom = calendarDayType.DayDefBegin;
        this._dayDefBoundaryControl.DefTo = calendarDayType.DayDefEnd;
        // Offsets are narrowed to short for the boundary control. DayDefBeginOffset and
        // DayDefEndOffset read them back as int.
        this._dayDefBoundaryControl.DefBeginOffset = (short) calendarDayType.DayDefBeginOffset;
        this._dayDefBoundaryControl.DefEndOffset = (short) calendarDayType.DayDefEndOffset;
        this.timeEditSunAndHolidayBeginHour.EditValue = calendarDayType.SunAndHolidayBeginHour.ToTimeSpan();
        // Repeats the earlier assignment with the same entity value, so the end result is
        // unchanged.
        this.lueTypeOfOvertimeCalculation.EditValue = calendarDayType.OvertimeCalcType;
      }

      /// <summary>
      /// Day type and work time type items are stored as byte values. The CalendarDayType and
      /// WorkTimeType getters convert them back with AsByteValue.
      /// </summary>
      public void FillCalendarDayTypes(IList<ListItem> calendarDayTypes)
      {
        this.cmbCalendarDayTypes.AddItemsFromListItems(calendarDayTypes, typeof (byte));
      }

      public void FillWorkTimeTypes(IList<ListItem> workTimeTypes)
      {
        this.cmbWorkTimeType.AddItemsFromListItems(workTimeTypes, typeof (byte));
      }

      /// <summary>
      /// Overtime types are stored as int. The OvertimeCalcType getter unboxes the EditValue
      /// directly as int?, so these item values must stay int.
      /// </summary>
      public void FillOvertimeCalcTypes(IList<ListItem> overtimeCalcTypes)
      {
        this.lueTypeOfOvertimeCalculation.Properties.AddItemsFromListItems(overtimeCalcTypes, typeof (int));
      }

      /// <summary>
      /// Rounding interval and tolerance editors are enabled as a pair. The checkbox itself stays
      /// enabled so the user can switch rounding back off.
      /// </summary>
      public void EnableStartOfWorkRounding()
      {
        this.cmbCountStartEvery.Enabled = true;
        this.spinArrivalAfterStartLimit.Enabled = true;
      }

      public void DisableStartOfWorkRounding()
      {
        this.cmbCountStartEvery.Enabled = false;
        this.spinArrivalAfterStartLimit.Enabled = false;
      }

      public void EnableEndOfWorkRounding()
      {
        this.cmbCountEndEvery.Enabled = true;
        this.spinArrivalBeforeEndLimit.Enabled = true;
      }

      public void DisableEndOfWorkRounding()
      {
        this.cmbCountEndEvery.Enabled = false;
        this.spinArrivalBeforeEndLimit.Enabled = false;
      }

      /// <summary>
      /// Makes the tab group visible and sets the 500 base height. It then shows the work time
      /// combo, the work time panel and both optional tabs, undoing any earlier Hide calls.
      /// </summary>
      public void ShowDetails()
      {
        this.tabbedControlGroup1.Visibility = LayoutVisibility.Always;
        this.ParentHeight = INITIAL_HEIGHT;
        this.ShowWorkTimeType();
        this.ShowCalendarDayTypeFixedTimeControl();
        this.ShowTabAdvancedSettings();
        this.ShowTabRounding();
      }

      /// <summary>
      /// Hides the whole tab group and sets the smaller base height. Parent.Height is set from
      /// ParentHeight the next time ShowErrors runs.
      /// </summary>
      public void HideDetails()
      {
        this.tabbedControlGroup1.Visibility = LayoutVisibility.Never;
        this.ParentHeight = HEIGHT_WITHOUT_DETAILS;
      }

      public void HideWorkTimeType() => this.itemWorkTime.Visibility = LayoutVisibility.Never;

      /// <summary>
      /// Hides the work time panel, the flexible control and its layout item together, whichever
      /// control the panel holds.
      /// </summary>
      public void HideCalendarDayTypeFixedTimeControl()
      {
        this.panelWorkTimeControl.Visible = false;
        this._flexibleTimeControl.Visible = false;
        this.layoutControlItem20.Visibility = LayoutVisibility.Never;
      }

      public void HideTabAdvancedSettings()
      {
        this.tabAdvancedSettings.Visibility = LayoutVisibility.Never;
      }

      public void HideTabRounding() => this.tabRounding.Visibility = LayoutVisibility.Never;

      public void ShowTabRounding() => this.tabRounding.Visibility = LayoutVisibility.Always;

      /// <summary>
      /// Setting EditValue from code raises the work-time-type-changed event just as a user
      /// selection does.
      /// </summary>
      public void SetWorkTimeTypeAs(byte workTimetype)
      {
        this.cmbWorkTimeType.EditValue = workTimetype;
      }

      public void ShowTabAdvancedSettings()
      {
        this.tabAdvancedSettings.Visibility = LayoutVisibility.Always;
      }

      public void ShowWorkTimeType() => this.itemWorkTime.Visibility = LayoutVisibility.Always;

      public void ShowCalendarDayTypeFixedTimeControl()
      {
        this.panelWorkTimeControl.Visible = true;
        this._flexibleTimeControl.Visible = true;
        this.layoutControlItem20.Visibility = LayoutVisibility.Always;
      }

      /// <summary>
      /// Puts the fixed-time control in the work time panel and the day boundary control in its
      /// panel. It re-enables the four include/mark checkboxes. Their checked state is left as is,
      /// so they start unchecked after a switch from flexible or shifts.
      /// </summary>
      public void CustomizeToFixedWorkTime()
      {
        // Both panels are cleared first so controls from the previous type do not stay behind. The
        // cleared controls are only removed, not disposed, and are re-added later.
        this.panelWorkTimeControl.Controls.Clear();
        this.panelDayDefBoundaryControl.Controls.Clear();
        this._fixedTimeControl.Dock = DockStyle.Fill;
        this.panelWorkTimeControl.Controls.Add(this._fixedTimeControl);
        this._dayDefBoundaryControl.Dock = DockStyle.Fill;
        this.panelDayDefBoundaryControl.Controls.Add(this._dayDefBoundaryControl);
        this.checkIncludeEarlyStay.Enabled = true;
        this.checkIncludeLateStay.Enabled = true;
        this.checkMarkAsLateArrival.Enabled = true;
        this.checkMarkAsEarlyDeparture.Enabled = true;
      }

      /// <summary>
      /// Same panel swap as the fixed layout but with the flexible control. The four checkboxes are
      /// unchecked before being disabled. Unchecking fires their handlers, which disable the
      /// related time editors while the boxes can still raise events.
      /// </summary>
      public void CustomizeToFlexibleWorkTime()
      {
        this.panelWorkTimeControl.Controls.Clear();
        this.panelDayDefBoundaryControl.Controls.Clear();
        this._flexibleTimeControl.Dock = DockStyle.Fill;
        this.panelWorkTimeControl.Controls.Add(this._flexibleTimeControl);
        this._dayDefBoundaryControl.Dock = DockStyle.Fill;
        this.panelDayDefBoundaryControl.Controls.Add(this._dayDefBoundaryControl);
        this.checkIncludeEarlyStay.Checked = false;
        this.checkIncludeLateStay.Checked = false;
        this.checkMarkAsLateArrival.Checked = false;
        this.checkMarkAsEarlyDeparture.Checked = false;
        this.checkIncludeEarlyStay.Enabled = false;
        this.checkIncludeLateStay.Enabled = false;
        this.checkMarkAsLateArrival.Enabled = false;
        this.checkMarkAsEarlyDeparture.Enabled = false;
      }

      /// <summary>
      /// The shifts layout re-adds only the shifts control. The day boundary panel stays empty, but
      /// the boundary control keeps its values and DayDefBegin/DayDefEnd still return them.
      /// </summary>
      public void CustomizeToShiftsWorkTime()
      {
        this.panelWorkTimeControl.Controls.Clear();
        this.panelDayDefBoundaryControl.Controls.Clear();
        this._shiftsTimeControl.Dock = DockStyle.Top;
        this.panelWorkTimeControl.Controls.Add(this._shiftsTimeControl);
        this.checkIncludeEarlyStay.Checked = false;
        this.checkIncludeLateStay.Checked = false;
        this.checkMarkAsLateArrival.Checked = false;
        this.checkMarkAsEarlyDeparture.Checked = false;
        this.checkIncludeEarlyStay.Enabled = false;
        this.checkIncludeLateStay.Enabled = false;
        this.checkMarkAsLateArrival.Enabled = false;
        this.checkMarkAsEarlyDeparture.Enabled = false;
      }

        /// <summary>
        /// Default values are minutes added to a new TimeValue. Here work runs 480 to 960 (8 to 16
        /// hours) and the day boundary 300 to 1140 on the same day. The flexible limit is 500 - 180
        /// = 320 minutes and is also set here. Night hours run from 1320 to 360, so the end value
        /// is below the start value.
        /// </summary>
        public void SetDefaultValuesForFixedWorkTime()
        {
            _flexibleTimeControl.DailyHoursLimit = new TimeValue().AddMinutes(500 - 180);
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
            checkMarkAsNightHours.Checked = true;
            timeEditNightShiftFrom.EditValue = new TimeValue().AddMinutes(1320);
            timeEditNightShiftTo.EditValue = new TimeValue().AddMinutes(360);

            // Rounding interval of 30 and tolerance of 5 go into the editors. These are the values
            // CountStartEvery and AllowArrivalAfterStartLimit read back through AsIntValue.
            cmbCountStartEvery.EditValue = 30;
            spinArrivalAfterStartLimit.EditValue = 5;
            cmbCountEndEvery.EditValue = 30;
            spinArrivalBeforeEndLimit.EditValue = 5;
        }

        /// <summary>
        /// Flexible defaults set an 8-hour limit (480 minutes). The boundary uses 300 at both ends
        /// with end offset 1 and begin offset 0, so the two ends differ only in offset. Work
        /// From/To and the shifts fields are not touched.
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
        /// Shift defaults give 3 shifts, the first starting at 360 minutes. The day boundary
        /// control is left unchanged. The night hours block at the end repeats the same values set
        /// above, so it changes nothing.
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

        // View Model General
        public string FullName => txtName.Text;

        public string Code => txtCode.Text;

        /// <summary>
        /// Color stays nullable, so an empty color editor gives null rather than 0.
        /// </summary>
        public int? Color => ConversionHelper.AsNullableIntValue(colorEdit.EditValue);

        public string Description => txtDescription.Text;

        // View Model Type
        public byte CalendarDayType => ConversionHelper.AsByteValue(cmbCalendarDayTypes.EditValue);

        public byte WorkTimeType => ConversionHelper.AsByteValue(cmbWorkTimeType.EditValue);

        /// <summary>
        /// These work time values are read from their sub-controls even when another work time type
        /// is active. A presenter reading them gets whatever those controls last held.
        /// </summary>
        public TimeValue WorkTimeFrom => _fixedTimeControl.From;

        public TimeValue WorkTimeTo => _fixedTimeControl.To;

        public TimeValue WorkTimeDailyHoursLimit => _flexibleTimeControl.DailyHoursLimit;

        public int WorkTimeShiftNumbers => _shiftsTimeControl.ShiftNumber;

        public TimeValue WorkTimeFirstShiftStartTime => _shiftsTimeControl.FirstShiftStartTime;

        public bool IncludeEarlyStay => checkIncludeEarlyStay.Checked;

        /// <summary>
        /// Uses only the time-of-day part of the editor's DateTime, dropping the date. The value is
        /// returned whether or not the include checkbox is set.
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
        /// Gives null when the editor is empty, for example after the delete button clears it.
        /// Otherwise the boxed int from FillOvertimeCalcTypes is unboxed.
        /// </summary>
        public int? OvertimeCalcType => lueTypeOfOvertimeCalculation.EditValue != null ? (int?)lueTypeOfOvertimeCalculation.EditValue : null;

        public bool MarkAsNightHours => checkMarkAsNightHours.Checked;

        /// <summary>
        /// Builds a fresh TimeRange on each read from the two time editors. It does not depend on
        /// MarkAsNightHours, so the range comes back even when night hours are off.
        /// </summary>
        public TimeRange NightHoursRange
        {
            get
            {
                TimeValue nightHourFrom = TimeValue.FromTimeSpan(timeEditNightShiftFrom.Time.TimeOfDay);
                TimeValue nightHourTo = TimeValue.FromTimeSpan(timeEditNightShiftTo.Time.TimeOfDay);
                return new TimeRange { From = nightHourFrom, To = nightHourTo };
            }
        }

        public bool StartWorkRounding => checkStartOfWork.Checked;

        /// <summary>
        /// Combo and spin values are converted with AsIntValue, giving a plain int even after
        /// ClearControls set them to null.
        /// </summary>
        public int CountStartEvery => ConversionHelper.AsIntValue(cmbCountStartEvery.EditValue);

        public int AllowArrivalAfterStartLimit => ConversionHelper.AsIntValue(spinArrivalAfterStartLimit.EditValue);

        public bool EndWorkRounding => checkEndOfWork.Checked;

        public int CountEndEvery => ConversionHelper.AsIntValue(cmbCountEndEvery.EditValue);

        public int AllowDepartureBeforeEndLimit => ConversionHelper.AsIntValue(spinArrivalBeforeEndLimit.EditValue);

        /// <summary>
        /// Each On* method passes the notification to the presenter. Nothing happens when no
        /// handler is attached, for example before the presenter is wired up.
        /// </summary>
        public void OnTestCommand()
        {
            if (EventsHandler != null) EventsHandler.OnTestCommand();
        }

        public void OnSelectedCalendarTypeChanged()
        {
            if (EventsHandler != null) EventsHandler.OnSelectedCalendarTypeChanged();
        }

        public void OnSelectedWorkTimeTypeChanged()
        {
            if (EventsHandler != null) EventsHandler.OnSelectedWorkTimeTypeChanged();
        }

        public void OnStartOfWorkChecked()
        {
            if (EventsHandler != null) EventsHandler.OnStartOfWorkChecked();
        }

        public void OnStartOfWorkUnchecked()
        {
            if (EventsHandler != null) EventsHandler.OnStartOfWorkUnchecked();
        }

        public void OnEndOfWorkChecked()
        {
            if (EventsHandler != null) EventsHandler.OnEndOfWorkChecked();
        }

        public void OnEndOfWorkUnchecked()
        {
            if (EventsHandler != null) EventsHandler.OnEndOfWorkUnchecked();
        }

        /// <summary>
        /// Label setters write both the shown text and the layout customization text, so the
        /// customization form uses the same localized caption.
        /// </summary>
        public string LabelName { set => itemName.Text = itemName.CustomizationFormText = value; }

        public string LabelCode { set => itemCode.Text = itemCode.CustomizationFormText = value; }

        public string LabelColor { set => itemColor.Text = itemColor.CustomizationFormText = value; }

        public string LabelDescription { set => itemDescription.Text = itemDescription.CustomizationFormText = value; }

        public string LabelType { set => itemType.Text = itemType.CustomizationFormText = value; }

        public string LabelWorkTimeType { set => itemWorkTime.Text = itemWorkTime.CustomizationFormText = value; }

        /// <summary>
        /// Work time and boundary labels are passed through to the sub-controls. A label set while
        /// a control is out of its panel still shows after it is re-added.
        /// </summary>
        public string LabelWorkTimeFrom { set => _fixedTimeControl.LabelFrom = value; }

        public string LabelWorkTimeTo { set => _fixedTimeControl.LabelTo = value; }

        public string LabelWorkTimeDailyHoursLimit { set => _flexibleTimeControl.LabelDailyHoursLimit = value; }

        public string LabelWorkTimeShiftNumbers { set => _shiftsTimeControl.LabelShiftNumber = value; }

        public string LabelWorkTimeFirstShiftStartTime { set => _shiftsTimeControl.LabelFirstShiftStartTime = value; }

        public string LabelIncludeEarlyStay { set => itemCheckIncludeEarlyStay.Text = itemCheckIncludeEarlyStay.CustomizationFormText = value; }

        public string LabelIncludeLateStay { set => itemCheckIncludeLateStay.Text = itemCheckIncludeLateStay.CustomizationFormText = value; }

        public string LabelMarkAsLateArrival { set => itemMarkAsLateArrival.Text = itemMarkAsLateArrival.CustomizationFormText = value; }

        public string LabelMarkAsEarlyDeparture { set => itemMarkAsEarlyDeparture.Text = itemMarkAsEarlyDeparture.CustomizationFormText = value; }

        public string LabelNightHoursRange { set => itemNightHours.Text = itemNightHours.CustomizationFormText = value; }

        /// <summary>
        /// Rounding checkboxes carry their caption on the CheckEdit itself rather than on a layout
        /// item.
        /// </summary>
        public string LabelStartWorkRounding { set => checkStartOfWork.Text = value; }

        public string LabelCountStartEvery { set => itemCountStartEvery.Text = itemCountStartEvery.CustomizationFormText = value; }

        public string LabelAllowArrivalAfterStartLimit { set => itemAllowArrivalAfterStartLimit.Text = itemAllowArrivalAfterStartLimit.CustomizationFormText = value; }

        public string LabelEndWorkRounding { set => checkEndOfWork.Text = value; }

        public string LabelCountEndEvery { set => itemCountEndEvery.Text = itemCountEndEvery.CustomizationFormText = value; }

        public string LabelAllowDepartureBeforeEndLimit { set => itemAllowDepartureBeforeEndLimit.Text = itemAllowDepartureBeforeEndLimit.CustomizationFormText = value; }

        /// <summary>
        /// Text the overtime combo shows when its EditValue is null.
        /// </summary>
        public string FixedOvertimesNullValueText { set => lueTypeOfOvertimeCalculation.Properties.NullText = value; }
        /// <summary>
        /// Captions the button at index 1 of the overtime combo. The editor must define at least
        /// two buttons, or this indexer throws.
        /// </summary>
        public string ClearButtonTex { set => lueTypeOfOvertimeCalculation.Properties.Buttons[1].Caption = value; }

        public string GroupGeneralText
        {
            set => groupGeneral.Text = groupGeneral.CustomizationFormText = value;
        }

        public string TabWorkTimeSettingsText
        {
            set => tabWorkTimeSettings.Text = tabWorkTimeSettings.CustomizationFormText = value;
        }

        public string TabAdvancedSettingsText
        {
            set => tabAdvancedSettings.Text = tabAdvancedSettings.CustomizationFormText = value;
        }

        public string TabRoundingSettingsText
        {
            set => tabRounding.Text = tabRounding.CustomizationFormText = value;
        }

        public string LabelTolerancePreviewDay { set => _dayDefBoundaryControl.LabelTolerancePreviewDay = value; }

        public string LabelToleranceNextDay { set => _dayDefBoundaryControl.LabelToleranceNextDay = value; }

        public string LabelTolerancePresentDay { set => _dayDefBoundaryControl.LabelTolerancePresentDay = value; }

        public string LabelToleranceNotSet { set => _dayDefBoundaryControl.LabelToleranceNotSet = value; }

        public string LabelDayDefFrom { set => _dayDefBoundaryControl.LabelDefFrom = value; }

        public string LabelDayDefTo { set => _dayDefBoundaryControl.LabelDefTo = value; }

        public string LabelSunAndHolidayBeginHour { set => itemtimeEdittimeEditSunAndHolidayBeginHour.Text = itemtimeEdittimeEditSunAndHolidayBeginHour.CustomizationFormText = value; }

        public string LabelTypeOfOvertimeCalculation { set => itemTypeOfOvertimeCalculation.Text = itemTypeOfOvertimeCalculation.CustomizationFormText = value; }

        /// <summary>
        /// A delete-kind button empties the overtime selection, and OvertimeCalcType then returns
        /// null. Clicks on other buttons are ignored here.
        /// </summary>
        private void lueTypeOfOvertimeCalculation_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            {
                lueTypeOfOvertimeCalculation.EditValue = null;
            }
        }

    }
}
