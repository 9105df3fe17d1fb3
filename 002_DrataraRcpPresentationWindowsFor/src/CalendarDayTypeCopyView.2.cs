using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Rcp.Application.Views.StandardView;
using Dratara.Rcp.Domain.Entities;
using System;

namespace Dratara.Rcp.Presentation.WindowsForms.Views
{
    public partial class CalendarDayTypeCopyView : AddView, ICalendarDayTypeCopyView
    {
        /// <summary>
        /// Fills the dialog with defaults for fixed work time. The normal day is 08:00–16:00, and
        /// night hours are switched on.
        /// </summary>
        public void SetDefaultValuesForFixedWorkTime()
        {
            _flexibleTimeControl.DailyHoursLimit = new TimeValue().AddMinutes(500 - 180);
            // Offsets are minutes from midnight: 480 is 08:00 and 960 is 16:00.
            _fixedTimeControl.From = new TimeValue().AddMinutes(480);
            _fixedTimeControl.To = new TimeValue().AddMinutes(960);

            _dayDefBoundaryControl.DefFrom = new TimeValue().AddMinutes(HEIGHT_WITHOUT_DETAILS);
            // 1140 is 19:00.
            _dayDefBoundaryControl.DefTo = new TimeValue().AddMinutes(1140);
            _dayDefBoundaryControl.DefBeginOffset = 0;
            _dayDefBoundaryControl.DefEndOffset = 0;

            // 360 is 06:00. The early and late stay defaults below are 420 (07:00) and 1020
            // (17:00).
            timeEditSunAndHolidayBeginHour.EditValue = new TimeValue().AddMinutes(360);
            timeEditEarlyStay.EditValue = new TimeValue().AddMinutes(420);
            timeEditLateStay.EditValue = new TimeValue().AddMinutes(1020);
            // 495 is 08:15, which is 15 minutes after the default 08:00 start. 945 on the next
            // line is 15:45, which is 15 minutes before the default 16:00 end.
            timeEditLateArrival.EditValue = new TimeValue().AddMinutes(495);
            timeEditEarlyDeparture.EditValue = new TimeValue().AddMinutes(945);
            checkMarkAsNightHours.Checked = true;
            // From (22:00) is later than To (06:00), so the default night range runs across
            // midnight. It is not an empty or reversed range.
            timeEditNightShiftFrom.EditValue = new TimeValue().AddMinutes(1320);
            timeEditNightShiftTo.EditValue = new TimeValue().AddMinutes(360);

            // The start and end rounding defaults are the same in all three work-time types: 30
            // for the interval and 5 for the limit.
            cmbCountStartEvery.EditValue = 30;
            spinArrivalAfterStartLimit.EditValue = 5;
            cmbCountEndEvery.EditValue = 30;
            spinArrivalBeforeEndLimit.EditValue = 5;
        }

        /// <summary>
        /// Defaults for flexible work time, built around a daily limit instead of fixed from/to
        /// hours.
        /// </summary>
        public void SetDefaultValuesForFlexibleWorkTime()
        {
            // Here 480 minutes is a duration of 8 hours per day, not a clock time.
            _flexibleTimeControl.DailyHoursLimit = new TimeValue().AddMinutes(480);

            _dayDefBoundaryControl.DefFrom = new TimeValue().AddMinutes(HEIGHT_WITHOUT_DETAILS);
            _dayDefBoundaryControl.DefTo = new TimeValue().AddMinutes(HEIGHT_WITHOUT_DETAILS);
            _dayDefBoundaryControl.DefBeginOffset = 0;
            // Unlike the fixed defaults, the end offset here is 1 while the begin offset stays 0.
            // Both boundary times are set to the same value.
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
        /// Defaults for shift work time. The day-definition boundaries are left untouched here.
        /// </summary>
        public void SetDefaultValuesForShiftsWorkTime()
        {
            // The default is three shifts, the first starting at 360 minutes (06:00).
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

        public int? Color => ConversionHelper.AsNullableIntValue(colorEdit.EditValue);

        public string Description => txtDescription.Text;

        // View Model Type
        public byte CalendarDayType => ConversionHelper.AsByteValue(cmbCalendarDayTypes.EditValue);

        public byte WorkTimeType => ConversionHelper.AsByteValue(cmbWorkTimeType.EditValue);

        public TimeValue WorkTimeFrom => _fixedTimeControl.From;

        public TimeValue WorkTimeTo => _fixedTimeControl.To;

        public TimeValue WorkTimeDailyHoursLimit => _flexibleTimeControl.DailyHoursLimit;

        public int WorkTimeShiftNumbers => _shiftsTimeControl.ShiftNumber;

        public TimeValue WorkTimeFirstShiftStartTime => _shiftsTimeControl.FirstShiftStartTime;

        public bool IncludeEarlyStay => checkIncludeEarlyStay.Checked;

        /// <summary>
        /// Only the time of day is kept. Any date part held by the editor is dropped.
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
        /// The cast unboxes EditValue directly, so the lookup's value member must hold a boxed int.
        /// Any other boxed numeric type makes the unboxing throw InvalidCastException. Null maps to
        /// null, which means no overtime calculation type is chosen.
        /// </summary>
        public int? OvertimeCalcType => lueTypeOfOvertimeCalculation.EditValue != null ? (int?)lueTypeOfOvertimeCalculation.EditValue : null;

        public bool MarkAsNightHours => checkMarkAsNightHours.Checked;

        public TimeRange NightHoursRange
        {
            get
            {
                // Each read builds a new TimeRange from the two editors, so later edits never
                // change a range that was read earlier.
                TimeValue nightHourFrom = TimeValue.FromTimeSpan(timeEditNightShiftFrom.Time.TimeOfDay);
                TimeValue nightHourTo = TimeValue.FromTimeSpan(timeEditNightShiftTo.Time.TimeOfDay);
                return new TimeRange { From = nightHourFrom, To = nightHourTo };
            }
        }

        public bool StartWorkRounding => checkStartOfWork.Checked;

        public int CountStartEvery => ConversionHelper.AsIntValue(cmbCountStartEvery.EditValue);

        public int AllowArrivalAfterStartLimit => ConversionHelper.AsIntValue(spinArrivalAfterStartLimit.EditValue);

        public bool EndWorkRounding => checkEndOfWork.Checked;

        public int CountEndEvery => ConversionHelper.AsIntValue(cmbCountEndEvery.EditValue);

        public int AllowDepartureBeforeEndLimit => ConversionHelper.AsIntValue(spinArrivalBeforeEndLimit.EditValue);

        public void OnTestCommand()
        {
            // Commands arriving before an EventsHandler is attached are dropped silently.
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
        /// Text and CustomizationFormText get the same value, so the layout customization form
        /// shows the same localized caption as the dialog.
        /// </summary>
        public string LabelName { set => itemName.Text = itemName.CustomizationFormText = value; }

        public string LabelCode { set => itemCode.Text = itemCode.CustomizationFormText = value; }

        public string LabelColor { set => itemColor.Text = itemColor.CustomizationFormText = value; }

        public string LabelDescription { set => itemDescription.Text = itemDescription.CustomizationFormText = value; }

        public string LabelType { set => itemType.Text = itemType.CustomizationFormText = value; }

        public string LabelWorkTimeType { set => itemWorkTime.Text = itemWorkTime.CustomizationFormText = value; }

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
        /// The checkbox carries its own caption, so only its Text is set and there is no layout
        /// item to update.
        /// </summary>
        public string LabelStartWorkRounding { set => checkStartOfWork.Text = value; }

        public string LabelCountStartEvery { set => itemCountStartEvery.Text = itemCountStartEvery.CustomizationFormText = value; }

        public string LabelAllowArrivalAfterStartLimit { set => itemAllowArrivalAfterStartLimit.Text = itemAllowArrivalAfterStartLimit.CustomizationFormText = value; }

        public string LabelEndWorkRounding { set => checkEndOfWork.Text = value; }

        public string LabelCountEndEvery { set => itemCountEndEvery.Text = itemCountEndEvery.CustomizationFormText = value; }

        public string LabelAllowDepartureBeforeEndLimit { set => itemAllowDepartureBeforeEndLimit.Text = itemAllowDepartureBeforeEndLimit.CustomizationFormText = value; }

        public string FixedOvertimesNullValueText { set => lueTypeOfOvertimeCalculation.Properties.NullText = value; }
        /// <summary>
        /// This relies on the lookup having at least two buttons, with the clear button at index 1.
        /// Reordering the editor's buttons in the designer moves this caption to another button or
        /// throws.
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

        private void lueTypeOfOvertimeCalculation_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Only the Delete-kind button clears the selection. Setting EditValue to null shows
            // the NullText set through FixedOvertimesNullValueText, and OvertimeCalcType then
            // returns null.
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            {
                lueTypeOfOvertimeCalculation.EditValue = null;
            }
        }

        /// <summary>
        /// components holds the designer-created components, which are released here before the
        /// base view disposes.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
