using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Presentation.WindowsForms.Common;
using Dratara.Presentation.WindowsForms.Core;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Rcp.Application.Presenters.StandardView;
using Dratara.Rcp.Application.Views.StandardView;
using Dratara.Rcp.Domain.Entities;

namespace Dratara.Rcp.Presentation.WindowsForms.Views
{
    public partial class CalendarDayTypeEditView : EditView, ICalendarDayTypeEditView
    {
        #region Public properties

        /// <summary>
        /// These are minutes added to a fresh TimeValue: 480 and 960 are 8 h and 16 h, an 8-hour
        /// span. Late arrival at 495 and early departure at 945 sit 15 minutes inside those bounds.
        /// Early stay at 420 and late stay at 1020 sit 60 minutes outside them.
        /// </summary>
        public void SetDefaultValuesForFixedWorkTime()
        {
            _flexibleTimeControl.DailyHoursLimit = new TimeValue().AddMinutes(320);
            _fixedTimeControl.From = new TimeValue().AddMinutes(480);
            _fixedTimeControl.To = new TimeValue().AddMinutes(960);
            // 300 and 1140 minutes are 5 h and 19 h, three hours either side of the default work
            // span.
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
            // Both rounding steps default to 30 and both limits to 5. The getters below read them
            // back as plain ints.
            cmbCountStartEvery.EditValue = 30;
            spinArrivalAfterStartLimit.EditValue = 5;
            cmbCountEndEvery.EditValue = 30;
            spinArrivalBeforeEndLimit.EditValue = 5;
        }

        /// <summary>
        /// The advanced and rounding defaults here repeat the fixed variant. Only the daily limit
        /// and the day boundaries differ, and 480 minutes is a daily limit of 8 h.
        /// </summary>
        public void SetDefaultValuesForFlexibleWorkTime()
        {
            _flexibleTimeControl.DailyHoursLimit = new TimeValue().AddMinutes(480);
            _dayDefBoundaryControl.DefFrom = new TimeValue().AddMinutes(HEIGHT_WITHOUT_DETAILS);
            _dayDefBoundaryControl.DefTo = new TimeValue().AddMinutes(HEIGHT_WITHOUT_DETAILS);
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
        /// This sets only the shift count and the first shift start (360 minutes, 6 h). The day
        /// boundary control keeps whatever values it already held.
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

        public string FullName => txtName.Text;

        public string Code => txtCode.Text;

        public int? Color => ConversionHelper.AsNullableIntValue(colorEdit.EditValue);

        public string Description => txtDescription.Text;

        public byte CalendarDayType => ConversionHelper.AsByteValue(cmbCalendarDayTypes.EditValue);

        public byte WorkTimeType => ConversionHelper.AsByteValue(cmbWorkTimeType.EditValue);

        public TimeValue WorkTimeFrom => _fixedTimeControl.From;

        public TimeValue WorkTimeTo => _fixedTimeControl.To;

        public TimeValue WorkTimeDailyHoursLimit => _flexibleTimeControl.DailyHoursLimit;

        public int WorkTimeShiftNumbers => _shiftsTimeControl.ShiftNumber;

        public TimeValue WorkTimeFirstShiftStartTime => _shiftsTimeControl.FirstShiftStartTime;

        public bool IncludeEarlyStay => checkIncludeEarlyStay.Checked;

        /// <summary>
        /// TimeOfDay drops the date part of the editor's DateTime, so only the clock time reaches
        /// the TimeValue.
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
        /// EditValue must hold a boxed int when it is set, because a boxed value of any other type
        /// throws InvalidCastException on this unboxing cast. Null means no calculation type was
        /// chosen.
        /// </summary>
        public int? OvertimeCalcType =>
            lueTypeOfOvertimeCalculation.EditValue != null ? (int?)lueTypeOfOvertimeCalculation.EditValue : null;

        public bool MarkAsNightHours => checkMarkAsNightHours.Checked;

        /// <summary>
        /// From and To are passed on as entered and never reordered, so From may be later than To.
        /// The defaults of 1320 and 360 minutes (22 h and 6 h) give a night range that wraps past
        /// midnight.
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
        public int CountStartEvery => ConversionHelper.AsIntValue(cmbCountStartEvery.EditValue);
        public int AllowArrivalAfterStartLimit => ConversionHelper.AsIntValue(spinArrivalAfterStartLimit.EditValue);
        public bool EndWorkRounding => checkEndOfWork.Checked;
        public int CountEndEvery => ConversionHelper.AsIntValue(cmbCountEndEvery.EditValue);
        public int AllowDepartureBeforeEndLimit => ConversionHelper.AsIntValue(spinArrivalBeforeEndLimit.EditValue);

        #endregion

        #region Events
        /// <summary>
        /// Because of the null-conditional calls, each event does nothing until a handler is
        /// attached.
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
        /// The chained assignment gives the layout item and its customization form entry the same
        /// caption.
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
        /// The caption sits on the check editor itself, so there is no layout item text to keep in
        /// step with it.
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

        public string FixedOvertimesNullValueText
        {
            set => lueTypeOfOvertimeCalculation.Properties.NullText = value;
        }

        /// <summary>
        /// The lookup must have at least two buttons, because Buttons[1] is indexed directly and a
        /// shorter collection throws. The button at index 1 is the one that gets the clear caption.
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
        public string LabelSunAndHolidayBeginHour { set => itemtimeEdittimeEditSunAndHolidayBeginHour.CustomizationFormText = itemtimeEdittimeEditSunAndHolidayBeginHour.Text = value; }
        public string LabelTypeOfOvertimeCalculation
        {
            set => itemTypeOfOvertimeCalculation.CustomizationFormText = itemTypeOfOvertimeCalculation.Text = value;
        }

        #endregion

        /// <summary>
        /// Only the Delete-kind button clears the choice. Setting EditValue to null makes
        /// OvertimeCalcType return null and lets the editor show its NullText.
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
            // components may be null here. It is disposed only when present, and the base class is
            // always disposed after it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
    }
}
