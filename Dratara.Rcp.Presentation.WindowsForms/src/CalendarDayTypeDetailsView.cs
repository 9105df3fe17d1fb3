/*
 * A WinForms details panel that shows one calendar day type read-only, across a general group and
 * three tabs: work time, advanced settings and rounding. On Load it makes every child read-only,
 * hides the print button and collapses the tab area. The caller then works through
 * ICalendarDayTypeDetailsView: it fills the combo lists first, then calls FillControls, then picks
 * a work-time layout with one of the Customize methods, and finally shows or hides sections. The
 * four work-time sub-controls are created once, are swapped into two host panels as needed, and
 * always receive values whether or not they are on screen. Captions come in through write-only
 * label properties.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;
using DevExpress.XtraTab;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Rcp.Application.Views.StandardView;
using Dratara.Rcp.Domain.Entities;
using Dratara.Rcp.Presentation.WindowsForms.Properties;
using Dratara.Rcp.Presentation.WindowsForms.Views.Standard.CalendarDayType;

namespace Dratara.Rcp.Presentation.WindowsForms.Views
{
    /// <summary>
    /// Represents the class for CalendarDayType details view.
    /// </summary>
    public class CalendarDayTypeDetailsView : DetailsView, ICalendarDayTypeDetailsView
    {
        #region Private (fields)

        /// <summary>
        /// One instance each of the four work-time sub-controls lives for the whole life of the
        /// view. The Customize methods only move these instances in and out of the panels. Because
        /// the instances are never recreated, values written by FillControls or ClearControls stay
        /// on every sub-control, even one that is not currently displayed.
        /// </summary>
        private readonly CalendarDayTypeDefinitionBoundaryControl _dayDefBoundaryControl = 
            new CalendarDayTypeDefinitionBoundaryControl();
        private readonly CalendarDayTypeFixedTimeControl _fixedTimeControl = 
            new CalendarDayTypeFixedTimeControl();
        private readonly CalendarDayTypeFlexibleTimeControl _flexibleTimeControl = 
            new CalendarDayTypeFlexibleTimeControl();
        private readonly CalendarDayTypeShiftsTimeControl _shiftsTimeControl = 
            new CalendarDayTypeShiftsTimeControl();

        #endregion

        #region Constructor.

        /// <summary>
        /// InitializeComponent builds the whole layout and hooks Load to
        /// CalendarDayTypeDetailControlLoad, so the read-only setup runs when the control is first
        /// loaded, not here.
        /// </summary>
        public CalendarDayTypeDetailsView()
        {
            InitializeComponent();
        }

        #endregion

        #region Private (methods)

        /// <summary>
        /// The order here matters. The children are made read-only first, the print button is
        /// hidden next, and the tab group is collapsed last. The tab area therefore stays hidden
        /// until the caller calls ShowDetails.
        /// </summary>
        private void CalendarDayTypeDetailControlLoad(object sender, EventArgs e)
        {
            SetControlsEditMode();
            PrintButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            HideDetails();
        }

        /// <summary>
        /// This marks the view's children read-only in one pass. The editors inside the
        /// panel-hosted sub-controls are also set read-only explicitly, field by field, in
        /// SetControlsAsReadOnly.
        /// </summary>
        private void SetControlsEditMode()
        {
            this.SetChildsReadOnly(true);
        }

        #endregion

        #region Public (methods)

        /// <summary>
        /// Command code 1 is caught here and left without any state change. Every other command
        /// code is passed on to the base DetailsView handling.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                #region Custom

                case 1:
                    break;

                #endregion

                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

	    /// <summary>
	    /// Resets every editor the view writes to, including the sub-controls that are not
	    /// currently shown. The shift count goes back to 0 and both boundary offsets go back to -1.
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
		    _dayDefBoundaryControl.DefBeginOffset = -1;
		    _dayDefBoundaryControl.DefEndOffset = -1;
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
		    checkNightHours.EditValue = null;
		}

		/// <summary>
		/// Narrows the base EventsHandler to the view-specific interface by casting. A null handler
		/// passes through the cast unchanged. A stored handler that does not implement
		/// ICalendarDayTypeDetailsViewEvents makes the getter throw InvalidCastException.
		/// </summary>
		public new ICalendarDayTypeDetailsViewEvents EventsHandler
        {
            get { return (ICalendarDayTypeDetailsViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

		/// <summary>
		/// Copies one entity into the editors. A null argument throws at the first line. The two
		/// guarded blocks below write nothing when their source object is null, and those editors
		/// keep whatever they showed before. Calling ClearControls first avoids showing values from
		/// a previously displayed record.
		/// </summary>
		public void FillControls(CalendarDayType calendarDayType)
		{
		    txtCode.Text = calendarDayType.Code;
		    txtName.Text = calendarDayType.Name;
		    colorEdit.EditValue = calendarDayType.Color;
		    txtDescription.Text = calendarDayType.Description;
		    cmbCalendarDayTypes.EditValue = calendarDayType.Type;

            // All four work-time sub-controls get values here, not only the one that matches
            // WorkTime.Type. This lets a later Customize call show the right control without
            // refilling it.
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
            // The cast to object lets both branches of the conditional share one type. A null
            // source leaves EditValue null, so the time editor shows empty instead of a zero time.
            timeEditEarlyStay.EditValue = calendarDayType.EarlyStayBeforeTime == null ? null : (object)calendarDayType.EarlyStayBeforeTime.ToTimeSpan();
            timeEditLateStay.EditValue = calendarDayType.LateStayUntilTime == null ? null : (object)calendarDayType.LateStayUntilTime.ToTimeSpan();
            timeEditLateArrival.EditValue = calendarDayType.LateArrivalAfterTime == null ? null : (object)calendarDayType.LateArrivalAfterTime.ToTimeSpan();
            timeEditEarlyDeparture.EditValue = calendarDayType.EarlyDepartureBeforeTime == null ? null : (object)calendarDayType.EarlyDepartureBeforeTime.ToTimeSpan();
		    //night hours:
		    checkNightHours.Checked = calendarDayType.MarkAsNightHours;

            // When NightHoursRange is null, neither night-shift editor is touched. Inside the
            // range, From and To are checked for null separately.
            if (calendarDayType.NightHoursRange != null)
            {
                timeEditNightShiftFrom.EditValue = calendarDayType.NightHoursRange.From == null ? null : (object)calendarDayType.NightHoursRange.From.ToTimeSpan();
                timeEditNightShiftTo.EditValue = calendarDayType.NightHoursRange.To == null ? null : (object)calendarDayType.NightHoursRange.To.ToTimeSpan();
            }
		    checkStartOfWork.Checked = calendarDayType.StartWorkRounding;
		    checkEndOfWork.Checked = calendarDayType.EndWorkRounding;
		    cmbCountStartEvery.EditValue = calendarDayType.CountStartEvery;
		    spinArrivalAfterStartLimit.EditValue = calendarDayType.AllowArrivalAfterStartLimit;
		    cmbCountEndEvery.EditValue = calendarDayType.CountEndEvery;
		    spinArrivalBeforeEndLimit.EditValue = calendarDayType.AllowDepartureBeforeEndLimit;
            // The boundary control receives its four values for every work-time type, even in
            // shifts mode, where it is not hosted in any panel.
            _dayDefBoundaryControl.DefFrom = calendarDayType.DayDefBegin;
            _dayDefBoundaryControl.DefTo = calendarDayType.DayDefEnd;
            _dayDefBoundaryControl.DefBeginOffset = calendarDayType.DayDefBeginOffset;
            _dayDefBoundaryControl.DefEndOffset = calendarDayType.DayDefEndOffset;
            lueTypeOfOvertimeCalculation.EditValue = calendarDayType.OvertimeCalcType;
            timeEditSunAndHolidayBeginHour.EditValue = calendarDayType.SunAndHolidayBeginHour.ToTimeSpan();
		}

        /// <summary>
        /// Items are added with byte as their value type, so an entity value of that type can
        /// select a matching item through EditValue.
        /// </summary>
        public void FillCalendarDayTypes(IList<ListItem> calendarDayTypes)
        {
            cmbCalendarDayTypes.AddItemsFromListItems(calendarDayTypes, typeof (byte));
        }

        /// <summary>
        /// Values are added as byte, matching the byte that SetWorkTimeTypeAs writes into
        /// EditValue. SelectedIndex 0 preselects the first listed entry.
        /// </summary>
        public void FillWorkTimeTypes(IList<ListItem> workTimeTypes)
        {
            cmbWorkTimeType.AddItemsFromListItems(workTimeTypes, typeof(byte));
            cmbWorkTimeType.SelectedIndex = 0;
        }

        /// <summary>
        /// Unlike the other two lists, this one stores its values as int, and OvertimeCalcType is
        /// written into it as is.
        /// </summary>
        public void FillOvertimeCalcTypes(IList<ListItem> overtimeCalcTypes)
        {
            lueTypeOfOvertimeCalculation.AddItemsFromListItems(overtimeCalcTypes, typeof(int));
        }

        /// <summary>
        /// Each Enable and Disable pair switches both editors of one rounding block together. The
        /// checkbox state is not read here, so the caller must keep the two in step.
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
        /// Reverses HideDetails and all four section Hide methods in one call. To keep one section
        /// hidden, call its Hide method after this one.
        /// </summary>
        public void ShowDetails()
        {
            itemTabPageGroup.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            ShowWorkTimeType();
            ShowCalendarDayTypeFixedTimeControl();
            ShowTabAdvancedSettings();
            ShowTabRounding();
        }

        public void HideDetails()
        {
            itemTabPageGroup.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        /// <summary>
        /// Controls.Clear only detaches the current children. The readonly fields keep those
        /// instances, so they can be docked back later. Both panels are refilled: the fixed-time
        /// control goes to the work-time panel and the boundary control to the boundary panel.
        /// </summary>
        public void CustomizeToFixedWorkTime()
        {
            panelWorkTimeControl.Controls.Clear();
            panelDayDefBoundaryControl.Controls.Clear();
            _fixedTimeControl.Dock = DockStyle.Fill;
            panelWorkTimeControl.Controls.Add(_fixedTimeControl);
            _dayDefBoundaryControl.Dock = DockStyle.Fill;
            panelDayDefBoundaryControl.Controls.Add(_dayDefBoundaryControl);
        }

        /// <summary>
        /// Same as the fixed layout, except that the flexible-time control fills the work-time
        /// panel. The boundary control is still shown below it.
        /// </summary>
        public void CustomizeToFlexibleWorkTime()
        {
            panelWorkTimeControl.Controls.Clear();
            panelDayDefBoundaryControl.Controls.Clear();
            _flexibleTimeControl.Dock = DockStyle.Fill;
            panelWorkTimeControl.Controls.Add(_flexibleTimeControl);
            _dayDefBoundaryControl.Dock = DockStyle.Fill;
            panelDayDefBoundaryControl.Controls.Add(_dayDefBoundaryControl);
        }

        /// <summary>
        /// In shifts mode the boundary panel is left empty. Both the shifts control and its host
        /// panel are docked to the top.
        /// </summary>
        public void CustomizeToShiftsWorkTime()
        {
            panelWorkTimeControl.Controls.Clear();
            _shiftsTimeControl.Dock = DockStyle.Top;
            panelWorkTimeControl.Controls.Add(_shiftsTimeControl);
            panelWorkTimeControl.Dock = DockStyle.Top;
            panelDayDefBoundaryControl.Controls.Clear();
        }

        /// <summary>
        /// Sets the inner editors of the sub-controls read-only by reaching into their fields
        /// directly, then sets the night-hours editors of the advanced tab. IsDetailsView is also
        /// set on the boundary control.
        /// </summary>
        public void SetControlsAsReadOnly()
        {
            _fixedTimeControl.timeEditFrom.Properties.ReadOnly = true;
            _fixedTimeControl.timeEditTo.Properties.ReadOnly = true;
            _dayDefBoundaryControl.timeEditDefFrom.Properties.ReadOnly = true;
            _dayDefBoundaryControl.timeEditDefTo.Properties.ReadOnly = true;
            _dayDefBoundaryControl.lueDefToInputTolerance.Properties.ReadOnly = true;
            _dayDefBoundaryControl.lueDefToOutputTolerance.Properties.ReadOnly = true;
            _dayDefBoundaryControl.IsDetailsView = true;
            _flexibleTimeControl.timeEditDailyHoursLimit.Properties.ReadOnly = true;
            _shiftsTimeControl.cmbShiftNumber.Properties.ReadOnly = true;
            _shiftsTimeControl.timeEditFirstShiftStartTime.Properties.ReadOnly = true;
            checkNightHours.Properties.ReadOnly = true;
            timeEditNightShiftTo.Properties.ReadOnly = true;
            timeEditNightShiftFrom.Properties.ReadOnly = true;
        }

        public void HideWorkTimeType()
        {
            itemWorkTime.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        /// <summary>
        /// Hides the work-time panel through both the panel and its layout item,
        /// layoutControlItem18. It also hides the fixed and flexible controls, and
        /// layoutControlItem20, which in the designer code hosts labelControl5 on the rounding tab.
        /// The shifts control's own visibility is not changed.
        /// </summary>
        public void HideCalendarDayTypeFixedTimeControl()
        {
            panelWorkTimeControl.Visible = false;
            layoutControlItem18.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            _fixedTimeControl.Visible = false;
            _flexibleTimeControl.Visible = false;
            layoutControlItem20.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        public void HideTabAdvancedSettings()
        {
            tabAdvancedSettings.PageVisible = false;
        }

        public void HideTabRounding()
        {
            tabRounding.PageVisible = false;
        }

        public void ShowWorkTimeType()
        {
            itemWorkTime.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
        }

        /// <summary>
        /// Exact inverse of HideCalendarDayTypeFixedTimeControl, touching the same five targets.
        /// </summary>
        public void ShowCalendarDayTypeFixedTimeControl()
        {
            panelWorkTimeControl.Visible = true;
            layoutControlItem18.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            _fixedTimeControl.Visible = true;
            _flexibleTimeControl.Visible = true;
            layoutControlItem20.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
        }

        public void ShowTabAdvancedSettings()
        {
            tabAdvancedSettings.PageVisible = true;
        }

        public void ShowTabRounding()
        {
            tabRounding.PageVisible = true;
        }

        /// <summary>
        /// The value is boxed as a byte, so it matches the byte-typed items added by
        /// FillWorkTimeTypes.
        /// </summary>
        public void SetWorkTimeTypeAs(byte workTimetype)
        {
            cmbWorkTimeType.EditValue = workTimetype;
        }

        /// <summary>
        /// Forwards to the events handler. When no handler is set, the null-conditional call does
        /// nothing.
        /// </summary>
        public void OnTestCommand()
		{
			EventsHandler?.OnTestCommand();
		}

		#endregion

		#region Public Properties (ICalendarDayTypeDetailsViewLocalizableElements)

        /// <summary>
        /// The chained assignment puts the same caption into CustomizationFormText and Text, so the
        /// layout customization form and the visible label agree. The label properties are
        /// write-only.
        /// </summary>
        public string LabelName
        {
            set { itemName.Text = itemName.CustomizationFormText = value; }
        }

        public string LabelCode
        {
            set { itemCode.Text = itemCode.CustomizationFormText = value; }
        }

        public string LabelColor
        {
            set { itemColor.Text = itemColor.CustomizationFormText = value; }
        }

        public string LabelDescription
        {
            set { itemDescription.Text = itemDescription.CustomizationFormText = value; }
        }

        public string LabelType
        {
            set { itemType.Text = itemType.CustomizationFormText = value; }
        }

        public string LabelWorkTimeType
        {
            set { itemWorkTime.Text = itemWorkTime.CustomizationFormText = value; }
        }

	    /// <summary>
	    /// Captions for the sub-controls are forwarded to them, because their labels live inside
	    /// those controls rather than in this layout.
	    /// </summary>
	    public string LabelWorkTimeFrom
	    {
	        set { _fixedTimeControl.LabelFrom = value; }
	    }

        public string LabelTolerancePreviewDay
        {
            set { _dayDefBoundaryControl.LabelTolerancePreviewDay = value; }
        }

        public string LabelToleranceNextDay
        {
            set { _dayDefBoundaryControl.LabelToleranceNextDay = value; }
        }

        public string LabelTolerancePresentDay
        {
            set { _dayDefBoundaryControl.LabelTolerancePresentDay = value; }
        }

        public string LabelToleranceNotSet
        {
            set { _dayDefBoundaryControl.LabelToleranceNotSet = value; }
        }

        public string LabelWorkTimeTo
        {
            set { _fixedTimeControl.LabelTo = value; }
        }

        public string LabelWorkTimeDailyHoursLimit
        {
            set { _flexibleTimeControl.LabelDailyHoursLimit = value; }
        }

        public string LabelWorkTimeShiftNumbers
        {
            set { _shiftsTimeControl.LabelShiftNumber = value; }
        }

        public string LabelWorkTimeFirstShiftStartTime
        {
            set { _shiftsTimeControl.LabelFirstShiftStartTime = value; }
        }

        public string LabelIncludeEarlyStay
        {
            set { itemIncludeEarlyStay.Text = itemIncludeEarlyStay.CustomizationFormText = value; }
        }

        public string LabelIncludeLateStay
        {
            set { itemIncludeLateStay.Text = itemIncludeLateStay.CustomizationFormText = value; }
        }

        public string LabelMarkAsLateArrival
        {
            set { itemMarkAsLateArrival.Text = itemMarkAsLateArrival.CustomizationFormText = value; }
        }

        public string LabelMarkAsEarlyDeparture
        {
            set { itemMarkAsEarlyDeparture.Text = itemMarkAsEarlyDeparture.CustomizationFormText = value; }
        }

        public string FixedOvertimesNullValueText
        {
            set { lueTypeOfOvertimeCalculation.Properties.NullText = value; }
        }

        public string ClearButtonTex
        {
            private get;
            set;
        }

	    public string LabelNightHoursRange
	    {
	        set { itemNightHours.Text = itemNightHours.CustomizationFormText = value; }
	    }

        /// <summary>
        /// The rounding checkboxes sit in layout items whose text is hidden, so their caption is
        /// written to the checkbox itself.
        /// </summary>
        public string LabelStartWorkRounding
        {
            set { checkStartOfWork.Text = value; }
        }

        public string LabelCountStartEvery
        {
            set { itemCountStartEvery.Text = itemCountStartEvery.CustomizationFormText = value; }
        }

        public string LabelAllowArrivalAfterStartLimit
        {
            set { itemAllowArrivalAfterStartLimit.Text = itemAllowArrivalAfterStartLimit.CustomizationFormText = value; }
        }

        public string LabelEndWorkRounding
        {
            set { checkEndOfWork.Text = value; }
        }

        public string LabelCountEndEvery
        {
            set { itemCountEndEvery.Text = itemCountEndEvery.CustomizationFormText = value; }
        }

        public string LabelAllowDepartureBeforeEndLimit
        {
            set { itemAllowDepartureBeforeEndLimit.Text = itemAllowDepartureBeforeEndLimit.CustomizationFormText = value; }
        }

        public string GroupGeneralText
        {
            set { groupGeneral.Text = groupGeneral.CustomizationFormText = value; }
        }

        /// <summary>
        /// Tab pages carry only Text here; their captions are not mirrored into
        /// CustomizationFormText.
        /// </summary>
        public string TabWorkTimeSettingsText
        {
            set { tabWorkTimeSettings.Text = tabWorkTimeSettings.Text = value; }
        }

        public string TabAdvancedSettingsText
        {
            set { tabAdvancedSettings.Text = tabAdvancedSettings.Text = value; }
        }

        public string TabRoundingSettingsText
        {
            set { tabRounding.Text = tabRounding.Text = value; }
        }

        public string LabelDayDefFrom
        {
            set { _dayDefBoundaryControl.LabelDefFrom = value; }
        }

        public string LabelDayDefTo
        {
            set { _dayDefBoundaryControl.LabelDefTo = value; }
        }

        public string LabelSunAndHolidayBeginHour
        {
            set { itemTimeEditSunandHolidayBeginHour.Text = itemTimeEditSunandHolidayBeginHour.CustomizationFormText = value; }
        }

        public string LabelTypeOfOvertimeCalculation
        {
            set { itemTypeOfOvertimeCalculation.Text = itemTypeOfOvertimeCalculation.CustomizationFormText = value; }
        }

	    #endregion

		#region Windows Form Designer generated code

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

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
        private EmptySpaceItem emptySpaceItem6;
        private ImageComboBoxEdit cmbCalendarDayTypes;
        /// <summary>
        /// Host panel whose single child is swapped by the Customize methods; it is laid out
        /// through layoutControlItem18.
        /// </summary>
        private PanelControl panelWorkTimeControl;
        private LayoutControlItem layoutControlItem21;
        /// <summary>
        /// Host panel for the day boundary control. It is emptied in shifts mode.
        /// </summary>
        private PanelControl panelDayDefBoundaryControl;
	    private XtraTabControl xtraTabControl1;
	    private DevExpress.XtraTab.XtraTabPage tabWorkTimeSettings;
        private DevExpress.XtraTab.XtraTabPage tabAdvancedSettings;
	    private LayoutControl layoutControl3;
	    private LayoutControlGroup layoutControlGroup2;
	    private LayoutControlItem itemWorkTime;
	    private LayoutControlItem layoutControlItem18;
	    private LayoutControlItem layoutControlItem14;
        private LayoutControl layoutControl4;
        private LayoutControlGroup layoutControlGroup3;
        private TimeEdit timeEditNightShiftTo;
        private TimeEdit timeEditNightShiftFrom;
        private TimeEdit timeEditEarlyDeparture;
        private TimeEdit timeEditLateArrival;
        private TimeEdit timeEditLateStay;
        private TimeEdit timeEditEarlyStay;
        private TimeEdit timeEditSunAndHolidayBeginHour;
        private LayoutControlItem itemTimeEditSunandHolidayBeginHour;
        private LayoutControlItem layoutControlItem22;
        private LayoutControlItem layoutControlItem23;
        private LayoutControlItem layoutControlItem24;
        private LayoutControlItem layoutControlItem25;
        private LayoutControlItem layoutControlItem26;
        private LayoutControlItem layoutControlItem27;
        private LayoutControlItem itemTypeOfOvertimeCalculation;
        private DevExpress.XtraTab.XtraTabPage tabRounding;
        private CheckEdit checkNightHours;
        private CheckEdit checkMarkAsEarlyDeparture;
        private CheckEdit checkMarkAsLateArrival;
        private CheckEdit checkIncludeLateStay;
        private CheckEdit checkIncludeEarlyStay;
        private LayoutControlItem itemIncludeEarlyStay;
        private LayoutControlItem itemIncludeLateStay;
        private LayoutControlItem itemMarkAsLateArrival;
        private LayoutControlItem itemMarkAsEarlyDeparture;
        private LayoutControlItem itemNightHours;
        private LabelControl labelControl2;
        private LayoutControlItem layoutControlItem1;
        private LayoutControl layoutControl5;
        private CheckEdit checkEndOfWork;
        private CheckEdit checkStartOfWork;
        private LayoutControlGroup layoutControlGroup4;
        private LayoutControlItem layoutControlItem3;
        private LayoutControlItem layoutControlItem5;
        private LayoutControlItem itemCountStartEvery;
        private LayoutControlItem itemAllowArrivalAfterStartLimit;
        private LayoutControlItem itemCountEndEvery;
        private LayoutControlItem itemAllowDepartureBeforeEndLimit;
        private SpinEdit spinArrivalBeforeEndLimit;
        /// <summary>
        /// Despite the cmb prefix this is a SpinEdit, which is why ClearControls and FillControls
        /// go through EditValue.
        /// </summary>
        private SpinEdit cmbCountEndEvery;
        private SpinEdit spinArrivalAfterStartLimit;
        private SpinEdit cmbCountStartEvery;
        private LabelControl labelControl5;
        private LabelControl labelControl4;
        private LabelControl labelControl3;
        private LabelControl labelControl1;
        private LayoutControlItem layoutControlItem7;
        private LayoutControlItem layoutControlItem17;
        private LayoutControlItem layoutControlItem19;
        private LayoutControlItem layoutControlItem20;
        private EmptySpaceItem emptySpaceItem4;
        private EmptySpaceItem emptySpaceItem7;
        private ImageComboBoxEdit lueTypeOfOvertimeCalculation;
        private ImageComboBoxEdit cmbWorkTimeType;
        /// <summary>
        /// Layout item wrapping the whole tab control. Its Visibility is what ShowDetails and
        /// HideDetails switch.
        /// </summary>
        private LayoutControlItem itemTabPageGroup;
        private EmptySpaceItem emptySpaceItem5;
        private EmptySpaceItem emptySpaceItem2;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			// Disposes the designer component container only on an explicit dispose, then lets the
			// base class release the rest of the control tree.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CalendarDayTypeDetailsView));
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.tabWorkTimeSettings = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
            this.panelWorkTimeControl = new DevExpress.XtraEditors.PanelControl();
            this.panelDayDefBoundaryControl = new DevExpress.XtraEditors.PanelControl();
            this.cmbWorkTimeType = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemWorkTime = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtCode = new DevExpress.XtraEditors.TextEdit();
            this.txtDescription = new DevExpress.XtraEditors.MemoEdit();
            this.colorEdit = new DevExpress.XtraEditors.ColorEdit();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.cmbCalendarDayTypes = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.layoutControlCalendarDayType1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemTabPageGroup = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupGeneral = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemCode = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemDescription = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemName = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemColor = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemType = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem9 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabAdvancedSettings = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl4 = new DevExpress.XtraLayout.LayoutControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.checkNightHours = new DevExpress.XtraEditors.CheckEdit();
            this.checkMarkAsEarlyDeparture = new DevExpress.XtraEditors.CheckEdit();
            this.checkMarkAsLateArrival = new DevExpress.XtraEditors.CheckEdit();
            this.checkIncludeLateStay = new DevExpress.XtraEditors.CheckEdit();
            this.checkIncludeEarlyStay = new DevExpress.XtraEditors.CheckEdit();
            this.timeEditNightShiftTo = new DevExpress.XtraEditors.TimeEdit();
            this.timeEditNightShiftFrom = new DevExpress.XtraEditors.TimeEdit();
            this.timeEditEarlyDeparture = new DevExpress.XtraEditors.TimeEdit();
            this.timeEditLateArrival = new DevExpress.XtraEditors.TimeEdit();
            this.timeEditLateStay = new DevExpress.XtraEditors.TimeEdit();
            this.timeEditEarlyStay = new DevExpress.XtraEditors.TimeEdit();
            this.timeEditSunAndHolidayBeginHour = new DevExpress.XtraEditors.TimeEdit();
            this.lueTypeOfOvertimeCalculation = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemTimeEditSunandHolidayBeginHour = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem26 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem27 = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemTypeOfOvertimeCalculation = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemIncludeEarlyStay = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemIncludeLateStay = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemMarkAsLateArrival = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemNightHours = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemMarkAsEarlyDeparture = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabRounding = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl5 = new DevExpress.XtraLayout.LayoutControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.checkEndOfWork = new DevExpress.XtraEditors.CheckEdit();
            this.checkStartOfWork = new DevExpress.XtraEditors.CheckEdit();
            this.spinArrivalBeforeEndLimit = new DevExpress.XtraEditors.SpinEdit();
            this.cmbCountEndEvery = new DevExpress.XtraEditors.SpinEdit();
            this.spinArrivalAfterStartLimit = new DevExpress.XtraEditors.SpinEdit();
            this.cmbCountStartEvery = new DevExpress.XtraEditors.SpinEdit();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemAllowArrivalAfterStartLimit = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemCountEndEvery = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemCountStartEvery = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.itemAllowDepartureBeforeEndLimit = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemToolbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.tabWorkTimeSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).BeginInit();
            this.layoutControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelWorkTimeControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelDayDefBoundaryControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbWorkTimeType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemWorkTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCalendarDayTypes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlCalendarDayType1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemTabPageGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).BeginInit();
            this.tabAdvancedSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).BeginInit();
            this.layoutControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkNightHours.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkMarkAsEarlyDeparture.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkMarkAsLateArrival.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkIncludeLateStay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkIncludeEarlyStay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEditNightShiftTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEditNightShiftFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEditEarlyDeparture.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEditLateArrival.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEditLateStay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEditEarlyStay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEditSunAndHolidayBeginHour.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueTypeOfOvertimeCalculation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemTimeEditSunandHolidayBeginHour)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemTypeOfOvertimeCalculation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemIncludeEarlyStay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemIncludeLateStay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemMarkAsLateArrival)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemNightHours)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemMarkAsEarlyDeparture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).BeginInit();
            this.tabRounding.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl5)).BeginInit();
            this.layoutControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEndOfWork.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkStartOfWork.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinArrivalBeforeEndLimit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCountEndEvery.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinArrivalAfterStartLimit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCountStartEvery.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAllowArrivalAfterStartLimit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCountEndEvery)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCountStartEvery)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAllowDepartureBeforeEndLimit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomizationMenu = false;
            this.controlIdExtender.SetControlId(this.layoutControl1, null);
            this.layoutControl1.Controls.Add(this.layoutControl2);
            this.layoutControl1.OptionsView.UseDefaultDragAndDropRendering = false;
            this.layoutControl1.Size = new System.Drawing.Size(1104, 315);
            this.layoutControl1.Controls.SetChildIndex(this.DetailControlToolbar, 0);
            this.layoutControl1.Controls.SetChildIndex(this.layoutControl2, 0);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem21});
            this.layoutControlGroup1.Size = new System.Drawing.Size(1104, 315);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 300);
            this.emptySpaceItem1.MinSize = new System.Drawing.Size(10, 10);
            this.emptySpaceItem1.Size = new System.Drawing.Size(1104, 15);
            this.emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            // 
            // DetailControlToolbar
            // 
            this.controlIdExtender.SetControlId(this.DetailControlToolbar, null);
            this.DetailControlToolbar.Size = new System.Drawing.Size(1100, 27);
            // 
            // layoutControlItemToolbar
            // 
            this.layoutControlItemToolbar.Size = new System.Drawing.Size(1104, 31);
            // 
            // lblError
            // 
            this.lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.lblError.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblError.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblError.Appearance.Image")));
            this.lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblError.Appearance.ImageIndex = 0;
            this.lblError.Size = new System.Drawing.Size(1104, 20);
            // 
            // layoutControl2
            // 
            this.controlIdExtender.SetControlId(this.layoutControl2, null);
            this.layoutControl2.Controls.Add(this.xtraTabControl1);
            this.layoutControl2.Controls.Add(this.txtCode);
            this.layoutControl2.Controls.Add(this.txtDescription);
            this.layoutControl2.Controls.Add(this.colorEdit);
            this.layoutControl2.Controls.Add(this.txtName);
            this.layoutControl2.Controls.Add(this.cmbCalendarDayTypes);
            this.layoutControl2.Location = new System.Drawing.Point(2, 33);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1320, 340, 250, 350);
            this.layoutControl2.Root = this.layoutControlCalendarDayType1;
            this.layoutControl2.Size = new System.Drawing.Size(1100, 265);
            this.layoutControl2.TabIndex = 1;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // xtraTabControl1
            // 
            this.controlIdExtender.SetControlId(this.xtraTabControl1, null);
            this.xtraTabControl1.Location = new System.Drawing.Point(513, 3);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.tabWorkTimeSettings;
            this.xtraTabControl1.Size = new System.Drawing.Size(486, 258);
            this.xtraTabControl1.TabIndex = 53;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabWorkTimeSettings,
            this.tabAdvancedSettings,
            this.tabRounding});
            // 
            // tabWorkTimeSettings
            // 
            this.controlIdExtender.SetControlId(this.tabWorkTimeSettings, null);
            this.tabWorkTimeSettings.Controls.Add(this.layoutControl3);
            this.tabWorkTimeSettings.Name = "tabWorkTimeSettings";
            this.tabWorkTimeSettings.Size = new System.Drawing.Size(480, 230);
            this.tabWorkTimeSettings.Text = "tabWorkTimeSettings";
            // 
            // layoutControl3
            // 
            this.controlIdExtender.SetControlId(this.layoutControl3, null);
            this.layoutControl3.Controls.Add(this.panelWorkTimeControl);
            this.layoutControl3.Controls.Add(this.panelDayDefBoundaryControl);
            this.layoutControl3.Controls.Add(this.cmbWorkTimeType);
            this.layoutControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl3.Location = new System.Drawing.Point(0, 0);
            this.layoutControl3.Name = "layoutControl3";
            this.layoutControl3.Root = this.layoutControlGroup2;
            this.layoutControl3.Size = new System.Drawing.Size(480, 230);
            this.layoutControl3.TabIndex = 0;
            this.layoutControl3.Text = "layoutControl3";
            // 
            // panelWorkTimeControl
            // 
            this.panelWorkTimeControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.controlIdExtender.SetControlId(this.panelWorkTimeControl, null);
            this.panelWorkTimeControl.Location = new System.Drawing.Point(12, 40);
            this.panelWorkTimeControl.Margin = new System.Windows.Forms.Padding(0);
            this.panelWorkTimeControl.Name = "panelWorkTimeControl";
            this.panelWorkTimeControl.Size = new System.Drawing.Size(456, 83);
            this.panelWorkTimeControl.TabIndex = 47;
            // 
            // panelDayDefBoundaryControl
            // 
            this.panelDayDefBoundaryControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.controlIdExtender.SetControlId(this.panelDayDefBoundaryControl, null);
            this.panelDayDefBoundaryControl.Location = new System.Drawing.Point(12, 127);
            this.panelDayDefBoundaryControl.Margin = new System.Windows.Forms.Padding(0);
            this.panelDayDefBoundaryControl.Name = "panelDayDefBoundaryControl";
            this.panelDayDefBoundaryControl.Size = new System.Drawing.Size(456, 87);
            this.panelDayDefBoundaryControl.TabIndex = 49;
            // 
            // cmbWorkTimeType
            // 
            this.controlIdExtender.SetControlId(this.cmbWorkTimeType, null);
            this.cmbWorkTimeType.Location = new System.Drawing.Point(84, 14);
            this.cmbWorkTimeType.Name = "cmbWorkTimeType";
            this.cmbWorkTimeType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject8, "", null, null, true)});
            this.cmbWorkTimeType.Properties.NullText = "(none)";
            this.cmbWorkTimeType.Size = new System.Drawing.Size(382, 20);
            this.cmbWorkTimeType.StyleController = this.layoutControl3;
            this.cmbWorkTimeType.TabIndex = 4;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "layoutControlGroup2";
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemWorkTime,
            this.layoutControlItem18,
            this.layoutControlItem14});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.AlignLocal;
            this.layoutControlGroup2.Size = new System.Drawing.Size(480, 230);
            this.layoutControlGroup2.Text = "layoutControlGroup2";
            this.layoutControlGroup2.TextVisible = false;
            // 
            // itemWorkTime
            // 
            this.itemWorkTime.Control = this.cmbWorkTimeType;
            this.itemWorkTime.CustomizationFormText = "itemWorkTime";
            this.itemWorkTime.Location = new System.Drawing.Point(0, 0);
            this.itemWorkTime.Name = "itemWorkTime";
            this.itemWorkTime.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemWorkTime.Size = new System.Drawing.Size(460, 28);
            this.itemWorkTime.Text = "itemWorkTime";
            this.itemWorkTime.TextSize = new System.Drawing.Size(67, 13);
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.panelWorkTimeControl;
            this.layoutControlItem18.CustomizationFormText = "layoutControlItem18";
            this.layoutControlItem18.Location = new System.Drawing.Point(0, 28);
            this.layoutControlItem18.MaxSize = new System.Drawing.Size(0, 87);
            this.layoutControlItem18.MinSize = new System.Drawing.Size(104, 87);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(460, 87);
            this.layoutControlItem18.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem18.Text = "layoutControlItem18";
            this.layoutControlItem18.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem18.TextToControlDistance = 0;
            this.layoutControlItem18.TextVisible = false;
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.panelDayDefBoundaryControl;
            this.layoutControlItem14.CustomizationFormText = "layoutControlItem14";
            this.layoutControlItem14.Location = new System.Drawing.Point(0, 115);
            this.layoutControlItem14.MaxSize = new System.Drawing.Size(0, 91);
            this.layoutControlItem14.MinSize = new System.Drawing.Size(104, 91);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(460, 95);
            this.layoutControlItem14.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem14.Text = "layoutControlItem14";
            this.layoutControlItem14.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem14.TextToControlDistance = 0;
            this.layoutControlItem14.TextVisible = false;
            // 
            // txtCode
            // 
            this.controlIdExtender.SetControlId(this.txtCode, null);
            this.txtCode.Location = new System.Drawing.Point(100, 36);
            this.txtCode.Name = "txtCode";
            this.txtCode.Properties.MaxLength = 3;
            this.txtCode.Size = new System.Drawing.Size(75, 20);
            this.txtCode.StyleController = this.layoutControl2;
            this.txtCode.TabIndex = 12;
            this.txtCode.Tag = "Code";
            // 
            // txtDescription
            // 
            this.controlIdExtender.SetControlId(this.txtDescription, null);
            this.txtDescription.Location = new System.Drawing.Point(100, 92);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(395, 128);
            this.txtDescription.StyleController = this.layoutControl2;
            this.txtDescription.TabIndex = 9;
            this.txtDescription.UseOptimizedRendering = true;
            // 
            // colorEdit
            // 
            this.controlIdExtender.SetControlId(this.colorEdit, null);
            this.colorEdit.EditValue = System.Drawing.Color.Empty;
            this.colorEdit.Location = new System.Drawing.Point(100, 64);
            this.colorEdit.Name = "colorEdit";
            this.colorEdit.Properties.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.colorEdit.Properties.ColorAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colorEdit.Properties.ShowSystemColors = false;
            this.colorEdit.Properties.ShowWebColors = false;
            this.colorEdit.Properties.StoreColorAsInteger = true;
            this.colorEdit.Size = new System.Drawing.Size(75, 20);
            this.colorEdit.StyleController = this.layoutControl2;
            this.colorEdit.TabIndex = 7;
            this.colorEdit.Tag = "Color";
            // 
            // txtName
            // 
            this.controlIdExtender.SetControlId(this.txtName, null);
            this.txtName.Location = new System.Drawing.Point(246, 36);
            this.txtName.Name = "txtName";
            this.txtName.Properties.MaxLength = 254;
            this.txtName.Size = new System.Drawing.Size(249, 20);
            this.txtName.StyleController = this.layoutControl2;
            this.txtName.TabIndex = 5;
            this.txtName.Tag = "Name";
            // 
            // cmbCalendarDayTypes
            // 
            this.controlIdExtender.SetControlId(this.cmbCalendarDayTypes, null);
            this.cmbCalendarDayTypes.Location = new System.Drawing.Point(100, 228);
            this.cmbCalendarDayTypes.Name = "cmbCalendarDayTypes";
            this.cmbCalendarDayTypes.Properties.NullText = "(none)";
            this.cmbCalendarDayTypes.Properties.PopupSizeable = true;
            this.cmbCalendarDayTypes.Size = new System.Drawing.Size(395, 20);
            this.cmbCalendarDayTypes.StyleController = this.layoutControl2;
            this.cmbCalendarDayTypes.TabIndex = 13;
            // 
            // layoutControlCalendarDayType1
            // 
            this.layoutControlCalendarDayType1.CustomizationFormText = "Root";
            this.layoutControlCalendarDayType1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlCalendarDayType1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemTabPageGroup,
            this.groupGeneral,
            this.emptySpaceItem2});
            this.layoutControlCalendarDayType1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlCalendarDayType1.Name = "Root";
            this.layoutControlCalendarDayType1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlCalendarDayType1.Size = new System.Drawing.Size(1100, 265);
            this.layoutControlCalendarDayType1.Text = "Root";
            this.layoutControlCalendarDayType1.TextVisible = false;
            // 
            // itemTabPageGroup
            // 
            this.itemTabPageGroup.Control = this.xtraTabControl1;
            this.itemTabPageGroup.CustomizationFormText = "itemTabPageGroup";
            this.itemTabPageGroup.Location = new System.Drawing.Point(510, 0);
            this.itemTabPageGroup.MaxSize = new System.Drawing.Size(490, 262);
            this.itemTabPageGroup.MinSize = new System.Drawing.Size(490, 262);
            this.itemTabPageGroup.Name = "itemTabPageGroup";
            this.itemTabPageGroup.Size = new System.Drawing.Size(490, 263);
            this.itemTabPageGroup.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemTabPageGroup.Text = "itemTabPageGroup";
            this.itemTabPageGroup.TextSize = new System.Drawing.Size(0, 0);
            this.itemTabPageGroup.TextToControlDistance = 0;
            this.itemTabPageGroup.TextVisible = false;
            // 
            // groupGeneral
            // 
            this.groupGeneral.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupGeneral.AppearanceGroup.ForeColor = System.Drawing.Color.White;
            this.groupGeneral.AppearanceGroup.Options.UseFont = true;
            this.groupGeneral.AppearanceGroup.Options.UseForeColor = true;
            this.groupGeneral.CustomizationFormText = "General";
            this.groupGeneral.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemCode,
            this.itemDescription,
            this.itemName,
            this.itemColor,
            this.itemType,
            this.emptySpaceItem6});
            this.groupGeneral.Location = new System.Drawing.Point(0, 0);
            this.groupGeneral.Name = "groupGeneral";
            this.groupGeneral.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.AlignLocal;
            this.groupGeneral.OptionsItemText.TextToControlDistance = 10;
            this.groupGeneral.Size = new System.Drawing.Size(510, 263);
            this.groupGeneral.Text = "General";
            // 
            // itemCode
            // 
            this.itemCode.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.itemCode.AppearanceItemCaption.Options.UseFont = true;
            this.itemCode.Control = this.txtCode;
            this.itemCode.CustomizationFormText = "itemCode";
            this.itemCode.Location = new System.Drawing.Point(0, 0);
            this.itemCode.Name = "itemCode";
            this.itemCode.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemCode.Size = new System.Drawing.Size(166, 28);
            this.itemCode.Text = "itemCode";
            this.itemCode.TextSize = new System.Drawing.Size(73, 13);
            // 
            // itemDescription
            // 
            this.itemDescription.Control = this.txtDescription;
            this.itemDescription.CustomizationFormText = "itemDescription";
            this.itemDescription.Location = new System.Drawing.Point(0, 56);
            this.itemDescription.MaxSize = new System.Drawing.Size(486, 0);
            this.itemDescription.MinSize = new System.Drawing.Size(486, 24);
            this.itemDescription.Name = "itemDescription";
            this.itemDescription.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDescription.Size = new System.Drawing.Size(486, 136);
            this.itemDescription.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemDescription.Text = "itemDescription";
            this.itemDescription.TextSize = new System.Drawing.Size(73, 13);
            // 
            // itemName
            // 
            this.itemName.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.itemName.AppearanceItemCaption.Options.UseFont = true;
            this.itemName.Control = this.txtName;
            this.itemName.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.itemName.CustomizationFormText = "itemFirstName";
            this.itemName.Location = new System.Drawing.Point(166, 0);
            this.itemName.Name = "itemName";
            this.itemName.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemName.Size = new System.Drawing.Size(320, 28);
            this.itemName.Text = "itemName";
            this.itemName.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.itemName.TextSize = new System.Drawing.Size(58, 13);
            this.itemName.TextToControlDistance = 5;
            // 
            // itemColor
            // 
            this.itemColor.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.itemColor.AppearanceItemCaption.Options.UseFont = true;
            this.itemColor.Control = this.colorEdit;
            this.itemColor.CustomizationFormText = "itemColor";
            this.itemColor.Location = new System.Drawing.Point(0, 28);
            this.itemColor.Name = "itemColor";
            this.itemColor.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemColor.Size = new System.Drawing.Size(166, 28);
            this.itemColor.Text = "itemColor";
            this.itemColor.TextSize = new System.Drawing.Size(73, 13);
            // 
            // itemType
            // 
            this.itemType.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.itemType.AppearanceItemCaption.Options.UseFont = true;
            this.itemType.Control = this.cmbCalendarDayTypes;
            this.itemType.CustomizationFormText = "itemType";
            this.itemType.Location = new System.Drawing.Point(0, 192);
            this.itemType.Name = "itemType";
            this.itemType.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemType.Size = new System.Drawing.Size(486, 28);
            this.itemType.Text = "itemType";
            this.itemType.TextSize = new System.Drawing.Size(73, 13);
            // 
            // emptySpaceItem6
            // 
            this.emptySpaceItem6.AllowHotTrack = false;
            this.emptySpaceItem6.CustomizationFormText = "emptySpaceItem6";
            this.emptySpaceItem6.Location = new System.Drawing.Point(166, 28);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new System.Drawing.Size(320, 28);
            this.emptySpaceItem6.Text = "emptySpaceItem6";
            this.emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(1000, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(98, 263);
            this.emptySpaceItem2.Text = "emptySpaceItem2";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem9
            // 
            this.emptySpaceItem9.AllowHotTrack = false;
            this.emptySpaceItem9.CustomizationFormText = "emptySpaceItem9";
            this.emptySpaceItem9.Location = new System.Drawing.Point(0, 48);
            this.emptySpaceItem9.Name = "emptySpaceItem9";
            this.emptySpaceItem9.Size = new System.Drawing.Size(799, 80);
            this.emptySpaceItem9.Text = "emptySpaceItem9";
            this.emptySpaceItem9.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.layoutControlItem11.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem11.CustomizationFormText = "CalendarDayType information reference:";
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(460, 24);
            this.layoutControlItem11.Text = "CalendarDayType information reference:";
            this.layoutControlItem11.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem11.TextSize = new System.Drawing.Size(160, 13);
            this.layoutControlItem11.TextToControlDistance = 5;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.layoutControlItem10.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem10.CustomizationFormText = "CalendarDayType external identifier:";
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(460, 24);
            this.layoutControlItem10.Text = "CalendarDayType external identifier:";
            this.layoutControlItem10.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem10.TextSize = new System.Drawing.Size(160, 13);
            this.layoutControlItem10.TextToControlDistance = 5;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem9";
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 48);
            this.emptySpaceItem3.Name = "emptySpaceItem9";
            this.emptySpaceItem3.Size = new System.Drawing.Size(799, 80);
            this.emptySpaceItem3.Text = "emptySpaceItem9";
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.layoutControlItem9.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem9.CustomizationFormText = "CalendarDayType information reference:";
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem9.Name = "layoutControlItem11";
            this.layoutControlItem9.Size = new System.Drawing.Size(460, 24);
            this.layoutControlItem9.Text = "CalendarDayType information reference:";
            this.layoutControlItem9.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem9.TextSize = new System.Drawing.Size(160, 13);
            this.layoutControlItem9.TextToControlDistance = 5;
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.layoutControlItem12.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem12.CustomizationFormText = "CalendarDayType external identifier:";
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem12.Name = "layoutControlItem10";
            this.layoutControlItem12.Size = new System.Drawing.Size(460, 24);
            this.layoutControlItem12.Text = "CalendarDayType external identifier:";
            this.layoutControlItem12.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem12.TextSize = new System.Drawing.Size(160, 13);
            this.layoutControlItem12.TextToControlDistance = 5;
            // 
            // layoutControlItem21
            // 
            this.layoutControlItem21.Control = this.layoutControl2;
            this.layoutControlItem21.CustomizationFormText = "layoutControlItem21";
            this.layoutControlItem21.Location = new System.Drawing.Point(0, 31);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Size = new System.Drawing.Size(1104, 269);
            this.layoutControlItem21.Text = "layoutControlItem21";
            this.layoutControlItem21.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem21.TextToControlDistance = 0;
            this.layoutControlItem21.TextVisible = false;
            // 
            // tabAdvancedSettings
            // 
            this.controlIdExtender.SetControlId(this.tabAdvancedSettings, null);
            this.tabAdvancedSettings.Controls.Add(this.layoutControl4);
            this.tabAdvancedSettings.Name = "tabAdvancedSettings";
            this.tabAdvancedSettings.Size = new System.Drawing.Size(480, 230);
            this.tabAdvancedSettings.Text = "tabAdvancedSettings";
            // 
            // layoutControl4
            // 
            this.controlIdExtender.SetControlId(this.layoutControl4, null);
            this.layoutControl4.Controls.Add(this.labelControl2);
            this.layoutControl4.Controls.Add(this.checkNightHours);
            this.layoutControl4.Controls.Add(this.checkMarkAsEarlyDeparture);
            this.layoutControl4.Controls.Add(this.checkMarkAsLateArrival);
            this.layoutControl4.Controls.Add(this.checkIncludeLateStay);
            this.layoutControl4.Controls.Add(this.checkIncludeEarlyStay);
            this.layoutControl4.Controls.Add(this.timeEditNightShiftTo);
            this.layoutControl4.Controls.Add(this.timeEditNightShiftFrom);
            this.layoutControl4.Controls.Add(this.timeEditEarlyDeparture);
            this.layoutControl4.Controls.Add(this.timeEditLateArrival);
            this.layoutControl4.Controls.Add(this.timeEditLateStay);
            this.layoutControl4.Controls.Add(this.timeEditEarlyStay);
            this.layoutControl4.Controls.Add(this.timeEditSunAndHolidayBeginHour);
            this.layoutControl4.Controls.Add(this.lueTypeOfOvertimeCalculation);
            this.layoutControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl4.Location = new System.Drawing.Point(0, 0);
            this.layoutControl4.Name = "layoutControl4";
            this.layoutControl4.Root = this.layoutControlGroup3;
            this.layoutControl4.Size = new System.Drawing.Size(480, 230);
            this.layoutControl4.TabIndex = 0;
            this.layoutControl4.Text = "layoutControl4";
            // 
            // labelControl2
            // 
            this.controlIdExtender.SetControlId(this.labelControl2, null);
            this.labelControl2.Location = new System.Drawing.Point(404, 154);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(4, 13);
            this.labelControl2.StyleController = this.layoutControl4;
            this.labelControl2.TabIndex = 17;
            this.labelControl2.Text = "-";
            // 
            // checkNightHours
            // 
            this.checkNightHours.AutoSizeInLayoutControl = true;
            this.controlIdExtender.SetControlId(this.checkNightHours, null);
            this.checkNightHours.Location = new System.Drawing.Point(323, 154);
            this.checkNightHours.Name = "checkNightHours";
            this.checkNightHours.Properties.Caption = "";
            this.checkNightHours.Size = new System.Drawing.Size(15, 15);
            this.checkNightHours.StyleController = this.layoutControl4;
            this.checkNightHours.TabIndex = 16;
            // 
            // checkMarkAsEarlyDeparture
            // 
            this.checkMarkAsEarlyDeparture.AutoSizeInLayoutControl = true;
            this.controlIdExtender.SetControlId(this.checkMarkAsEarlyDeparture, null);
            this.checkMarkAsEarlyDeparture.Location = new System.Drawing.Point(393, 126);
            this.checkMarkAsEarlyDeparture.Name = "checkMarkAsEarlyDeparture";
            this.checkMarkAsEarlyDeparture.Properties.Caption = "";
            this.checkMarkAsEarlyDeparture.Size = new System.Drawing.Size(15, 15);
            this.checkMarkAsEarlyDeparture.StyleController = this.layoutControl4;
            this.checkMarkAsEarlyDeparture.TabIndex = 15;
            // 
            // checkMarkAsLateArrival
            // 
            this.checkMarkAsLateArrival.AutoSizeInLayoutControl = true;
            this.controlIdExtender.SetControlId(this.checkMarkAsLateArrival, null);
            this.checkMarkAsLateArrival.Location = new System.Drawing.Point(393, 98);
            this.checkMarkAsLateArrival.Name = "checkMarkAsLateArrival";
            this.checkMarkAsLateArrival.Properties.Caption = "";
            this.checkMarkAsLateArrival.Size = new System.Drawing.Size(15, 15);
            this.checkMarkAsLateArrival.StyleController = this.layoutControl4;
            this.checkMarkAsLateArrival.TabIndex = 14;
            // 
            // checkIncludeLateStay
            // 
            this.checkIncludeLateStay.AutoSizeInLayoutControl = true;
            this.controlIdExtender.SetControlId(this.checkIncludeLateStay, null);
            this.checkIncludeLateStay.Location = new System.Drawing.Point(393, 70);
            this.checkIncludeLateStay.Name = "checkIncludeLateStay";
            this.checkIncludeLateStay.Properties.Caption = "";
            this.checkIncludeLateStay.Size = new System.Drawing.Size(15, 15);
            this.checkIncludeLateStay.StyleController = this.layoutControl4;
            this.checkIncludeLateStay.TabIndex = 13;
            // 
            // checkIncludeEarlyStay
            // 
            this.checkIncludeEarlyStay.AutoSizeInLayoutControl = true;
            this.controlIdExtender.SetControlId(this.checkIncludeEarlyStay, null);
            this.checkIncludeEarlyStay.Location = new System.Drawing.Point(393, 42);
            this.checkIncludeEarlyStay.Name = "checkIncludeEarlyStay";
            this.checkIncludeEarlyStay.Properties.Caption = "";
            this.checkIncludeEarlyStay.Size = new System.Drawing.Size(15, 15);
            this.checkIncludeEarlyStay.StyleController = this.layoutControl4;
            this.checkIncludeEarlyStay.TabIndex = 12;
            // 
            // timeEditNightShiftTo
            // 
            this.controlIdExtender.SetControlId(this.timeEditNightShiftTo, null);
            this.timeEditNightShiftTo.EditValue = new System.DateTime(2015, 7, 20, 0, 0, 0, 0);
            this.timeEditNightShiftTo.Location = new System.Drawing.Point(416, 154);
            this.timeEditNightShiftTo.Name = "timeEditNightShiftTo";
            this.timeEditNightShiftTo.Properties.Appearance.Options.UseTextOptions = true;
            this.timeEditNightShiftTo.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.timeEditNightShiftTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.timeEditNightShiftTo.Properties.Mask.EditMask = "t";
            this.timeEditNightShiftTo.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.timeEditNightShiftTo.Size = new System.Drawing.Size(50, 20);
            this.timeEditNightShiftTo.StyleController = this.layoutControl4;
            this.timeEditNightShiftTo.TabIndex = 10;
            // 
            // timeEditNightShiftFrom
            // 
            this.controlIdExtender.SetControlId(this.timeEditNightShiftFrom, null);
            this.timeEditNightShiftFrom.EditValue = new System.DateTime(2015, 7, 20, 0, 0, 0, 0);
            this.timeEditNightShiftFrom.Location = new System.Drawing.Point(346, 154);
            this.timeEditNightShiftFrom.Name = "timeEditNightShiftFrom";
            this.timeEditNightShiftFrom.Properties.Appearance.Options.UseTextOptions = true;
            this.timeEditNightShiftFrom.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.timeEditNightShiftFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
            this.timeEditNightShiftFrom.Properties.Mask.EditMask = "t";
            this.timeEditNightShiftFrom.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.timeEditNightShiftFrom.Size = new System.Drawing.Size(50, 20);
            this.timeEditNightShiftFrom.StyleController = this.layoutControl4;
            this.timeEditNightShiftFrom.TabIndex = 9;
            // 
            // timeEditEarlyDeparture
            // 
            this.controlIdExtender.SetControlId(this.timeEditEarlyDeparture, null);
            this.timeEditEarlyDeparture.EditValue = new System.DateTime(2015, 7, 20, 0, 0, 0, 0);
            this.timeEditEarlyDeparture.Location = new System.Drawing.Point(416, 126);
            this.timeEditEarlyDeparture.Name = "timeEditEarlyDeparture";
            this.timeEditEarlyDeparture.Properties.Appearance.Options.UseTextOptions = true;
            this.timeEditEarlyDeparture.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.timeEditEarlyDeparture.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "", null, null, true)});
            this.timeEditEarlyDeparture.Properties.Mask.EditMask = "t";
            this.timeEditEarlyDeparture.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.timeEditEarlyDeparture.Size = new System.Drawing.Size(50, 20);
            this.timeEditEarlyDeparture.StyleController = this.layoutControl4;
            this.timeEditEarlyDeparture.TabIndex = 8;
            // 
            // timeEditLateArrival
            // 
            this.controlIdExtender.SetControlId(this.timeEditLateArrival, null);
            this.timeEditLateArrival.EditValue = new System.DateTime(2015, 7, 20, 0, 0, 0, 0);
            this.timeEditLateArrival.Location = new System.Drawing.Point(416, 98);
            this.timeEditLateArrival.Name = "timeEditLateArrival";
            this.timeEditLateArrival.Properties.Appearance.Options.UseTextOptions = true;
            this.timeEditLateArrival.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.timeEditLateArrival.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject4, "", null, null, true)});
            this.timeEditLateArrival.Properties.Mask.EditMask = "t";
            this.timeEditLateArrival.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.timeEditLateArrival.Size = new System.Drawing.Size(50, 20);
            this.timeEditLateArrival.StyleController = this.layoutControl4;
            this.timeEditLateArrival.TabIndex = 7;
            // 
            // timeEditLateStay
            // 
            this.controlIdExtender.SetControlId(this.timeEditLateStay, null);
            this.timeEditLateStay.EditValue = new System.DateTime(2015, 7, 20, 0, 0, 0, 0);
            this.timeEditLateStay.Location = new System.Drawing.Point(416, 70);
            this.timeEditLateStay.Name = "timeEditLateStay";
            this.timeEditLateStay.Properties.Appearance.Options.UseTextOptions = true;
            this.timeEditLateStay.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.timeEditLateStay.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, "", null, null, true)});
            this.timeEditLateStay.Properties.Mask.EditMask = "t";
            this.timeEditLateStay.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.timeEditLateStay.Size = new System.Drawing.Size(50, 20);
            this.timeEditLateStay.StyleController = this.layoutControl4;
            this.timeEditLateStay.TabIndex = 6;
            // 
            // timeEditEarlyStay
            // 
            this.controlIdExtender.SetControlId(this.timeEditEarlyStay, null);
            this.timeEditEarlyStay.EditValue = new System.DateTime(2015, 7, 20, 0, 0, 0, 0);
            this.timeEditEarlyStay.Location = new System.Drawing.Point(416, 42);
            this.timeEditEarlyStay.Name = "timeEditEarlyStay";
            this.timeEditEarlyStay.Properties.Appearance.Options.UseTextOptions = true;
            this.timeEditEarlyStay.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.timeEditEarlyStay.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject6, "", null, null, true)});
            this.timeEditEarlyStay.Properties.Mask.EditMask = "t";
            this.timeEditEarlyStay.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.timeEditEarlyStay.Size = new System.Drawing.Size(50, 20);
            this.timeEditEarlyStay.StyleController = this.layoutControl4;
            this.timeEditEarlyStay.TabIndex = 5;
            // 
            // timeEditSunAndHolidayBeginHour
            // 
            this.controlIdExtender.SetControlId(this.timeEditSunAndHolidayBeginHour, null);
            this.timeEditSunAndHolidayBeginHour.EditValue = new System.DateTime(2015, 7, 20, 0, 0, 0, 0);
            this.timeEditSunAndHolidayBeginHour.Location = new System.Drawing.Point(197, 14);
            this.timeEditSunAndHolidayBeginHour.Name = "timeEditSunAndHolidayBeginHour";
            this.timeEditSunAndHolidayBeginHour.Properties.Appearance.Options.UseTextOptions = true;
            this.timeEditSunAndHolidayBeginHour.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.timeEditSunAndHolidayBeginHour.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject7, "", null, null, true)});
            this.timeEditSunAndHolidayBeginHour.Properties.Mask.EditMask = "t";
            this.timeEditSunAndHolidayBeginHour.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.timeEditSunAndHolidayBeginHour.Size = new System.Drawing.Size(269, 20);
            this.timeEditSunAndHolidayBeginHour.StyleController = this.layoutControl4;
            this.timeEditSunAndHolidayBeginHour.TabIndex = 4;
            // 
            // lueTypeOfOvertimeCalculation
            // 
            this.controlIdExtender.SetControlId(this.lueTypeOfOvertimeCalculation, null);
            this.lueTypeOfOvertimeCalculation.Location = new System.Drawing.Point(197, 182);
            this.lueTypeOfOvertimeCalculation.Name = "lueTypeOfOvertimeCalculation";
            this.lueTypeOfOvertimeCalculation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, "", null, null, true)});
            this.lueTypeOfOvertimeCalculation.Size = new System.Drawing.Size(269, 20);
            this.lueTypeOfOvertimeCalculation.StyleController = this.layoutControl4;
            this.lueTypeOfOvertimeCalculation.TabIndex = 11;
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.CustomizationFormText = "layoutControlGroup3";
            this.layoutControlGroup3.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup3.GroupBordersVisible = false;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemTimeEditSunandHolidayBeginHour,
            this.layoutControlItem22,
            this.layoutControlItem23,
            this.layoutControlItem24,
            this.layoutControlItem26,
            this.layoutControlItem27,
            this.itemTypeOfOvertimeCalculation,
            this.itemIncludeEarlyStay,
            this.itemIncludeLateStay,
            this.itemMarkAsLateArrival,
            this.itemNightHours,
            this.layoutControlItem1,
            this.itemMarkAsEarlyDeparture,
            this.layoutControlItem25});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.AlignLocal;
            this.layoutControlGroup3.Size = new System.Drawing.Size(480, 230);
            this.layoutControlGroup3.Text = "layoutControlGroup3";
            this.layoutControlGroup3.TextVisible = false;
            // 
            // itemTimeEditSunandHolidayBeginHour
            // 
            this.itemTimeEditSunandHolidayBeginHour.Control = this.timeEditSunAndHolidayBeginHour;
            this.itemTimeEditSunandHolidayBeginHour.ControlAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.itemTimeEditSunandHolidayBeginHour.CustomizationFormText = "itemTimeEditSunandHolidayBeginHour";
            this.itemTimeEditSunandHolidayBeginHour.Location = new System.Drawing.Point(0, 0);
            this.itemTimeEditSunandHolidayBeginHour.Name = "itemTimeEditSunandHolidayBeginHour";
            this.itemTimeEditSunandHolidayBeginHour.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemTimeEditSunandHolidayBeginHour.Size = new System.Drawing.Size(460, 28);
            this.itemTimeEditSunandHolidayBeginHour.Text = "itemTimeEditSunandHolidayBeginHour";
            this.itemTimeEditSunandHolidayBeginHour.TextSize = new System.Drawing.Size(180, 13);
            // 
            // layoutControlItem22
            // 
            this.layoutControlItem22.Control = this.timeEditEarlyStay;
            this.layoutControlItem22.CustomizationFormText = "layoutControlItem22";
            this.layoutControlItem22.Location = new System.Drawing.Point(402, 28);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem22.Size = new System.Drawing.Size(58, 28);
            this.layoutControlItem22.Text = "layoutControlItem22";
            this.layoutControlItem22.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem22.TextToControlDistance = 0;
            this.layoutControlItem22.TextVisible = false;
            // 
            // layoutControlItem23
            // 
            this.layoutControlItem23.Control = this.timeEditLateStay;
            this.layoutControlItem23.CustomizationFormText = "layoutControlItem23";
            this.layoutControlItem23.Location = new System.Drawing.Point(402, 56);
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem23.Size = new System.Drawing.Size(58, 28);
            this.layoutControlItem23.Text = "layoutControlItem23";
            this.layoutControlItem23.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem23.TextToControlDistance = 0;
            this.layoutControlItem23.TextVisible = false;
            // 
            // layoutControlItem24
            // 
            this.layoutControlItem24.Control = this.timeEditLateArrival;
            this.layoutControlItem24.CustomizationFormText = "layoutControlItem24";
            this.layoutControlItem24.Location = new System.Drawing.Point(402, 84);
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlItem24.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem24.Size = new System.Drawing.Size(58, 28);
            this.layoutControlItem24.Text = "layoutControlItem24";
            this.layoutControlItem24.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem24.TextToControlDistance = 0;
            this.layoutControlItem24.TextVisible = false;
            // 
            // layoutControlItem26
            // 
            this.layoutControlItem26.Control = this.timeEditNightShiftFrom;
            this.layoutControlItem26.CustomizationFormText = "layoutControlItem26";
            this.layoutControlItem26.Location = new System.Drawing.Point(332, 140);
            this.layoutControlItem26.Name = "layoutControlItem26";
            this.layoutControlItem26.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem26.Size = new System.Drawing.Size(58, 28);
            this.layoutControlItem26.Text = "layoutControlItem26";
            this.layoutControlItem26.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem26.TextToControlDistance = 0;
            this.layoutControlItem26.TextVisible = false;
            // 
            // layoutControlItem27
            // 
            this.layoutControlItem27.Control = this.timeEditNightShiftTo;
            this.layoutControlItem27.CustomizationFormText = "layoutControlItem27";
            this.layoutControlItem27.Location = new System.Drawing.Point(402, 140);
            this.layoutControlItem27.Name = "layoutControlItem27";
            this.layoutControlItem27.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem27.Size = new System.Drawing.Size(58, 28);
            this.layoutControlItem27.Text = "layoutControlItem27";
            this.layoutControlItem27.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem27.TextToControlDistance = 0;
            this.layoutControlItem27.TextVisible = false;
            // 
            // itemTypeOfOvertimeCalculation
            // 
            this.itemTypeOfOvertimeCalculation.Control = this.lueTypeOfOvertimeCalculation;
            this.itemTypeOfOvertimeCalculation.CustomizationFormText = "itemTypeOfOvertimeCalculation";
            this.itemTypeOfOvertimeCalculation.Location = new System.Drawing.Point(0, 168);
            this.itemTypeOfOvertimeCalculation.Name = "itemTypeOfOvertimeCalculation";
            this.itemTypeOfOvertimeCalculation.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemTypeOfOvertimeCalculation.Size = new System.Drawing.Size(460, 42);
            this.itemTypeOfOvertimeCalculation.Text = "itemTypeOfOvertimeCalculation";
            this.itemTypeOfOvertimeCalculation.TextSize = new System.Drawing.Size(180, 13);
            // 
            // itemIncludeEarlyStay
            // 
            this.itemIncludeEarlyStay.Control = this.checkIncludeEarlyStay;
            this.itemIncludeEarlyStay.ControlAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.itemIncludeEarlyStay.CustomizationFormText = "itemIncludeEarlyStay";
            this.itemIncludeEarlyStay.Location = new System.Drawing.Point(0, 28);
            this.itemIncludeEarlyStay.Name = "itemIncludeEarlyStay";
            this.itemIncludeEarlyStay.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemIncludeEarlyStay.Size = new System.Drawing.Size(402, 28);
            this.itemIncludeEarlyStay.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.SupportHorzAlignment;
            this.itemIncludeEarlyStay.Text = "itemIncludeEarlyStay";
            this.itemIncludeEarlyStay.TextSize = new System.Drawing.Size(180, 13);
            // 
            // itemIncludeLateStay
            // 
            this.itemIncludeLateStay.Control = this.checkIncludeLateStay;
            this.itemIncludeLateStay.ControlAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.itemIncludeLateStay.CustomizationFormText = "itemIncludeLateStay";
            this.itemIncludeLateStay.Location = new System.Drawing.Point(0, 56);
            this.itemIncludeLateStay.Name = "itemIncludeLateStay";
            this.itemIncludeLateStay.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemIncludeLateStay.Size = new System.Drawing.Size(402, 28);
            this.itemIncludeLateStay.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.SupportHorzAlignment;
            this.itemIncludeLateStay.Text = "itemIncludeLateStay";
            this.itemIncludeLateStay.TextSize = new System.Drawing.Size(180, 13);
            // 
            // itemMarkAsLateArrival
            // 
            this.itemMarkAsLateArrival.Control = this.checkMarkAsLateArrival;
            this.itemMarkAsLateArrival.ControlAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.itemMarkAsLateArrival.CustomizationFormText = "itemMarkAsLateArrival";
            this.itemMarkAsLateArrival.Image = global::Dratara.Rcp.Presentation.WindowsForms.Properties.Resources.warning_16x16;
            this.itemMarkAsLateArrival.Location = new System.Drawing.Point(0, 84);
            this.itemMarkAsLateArrival.Name = "itemMarkAsLateArrival";
            this.itemMarkAsLateArrival.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemMarkAsLateArrival.Size = new System.Drawing.Size(402, 28);
            this.itemMarkAsLateArrival.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.SupportHorzAlignment;
            this.itemMarkAsLateArrival.Text = "itemMarkAsLateArrival";
            this.itemMarkAsLateArrival.TextSize = new System.Drawing.Size(180, 16);
            // 
            // itemNightHours
            // 
            this.itemNightHours.Control = this.checkNightHours;
            this.itemNightHours.ControlAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.itemNightHours.CustomizationFormText = "itemNightHours";
            this.itemNightHours.Location = new System.Drawing.Point(0, 140);
            this.itemNightHours.Name = "itemNightHours";
            this.itemNightHours.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemNightHours.Size = new System.Drawing.Size(332, 28);
            this.itemNightHours.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.SupportHorzAlignment;
            this.itemNightHours.Text = "itemNightHours";
            this.itemNightHours.TextSize = new System.Drawing.Size(180, 13);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.labelControl2;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(390, 140);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem1.Size = new System.Drawing.Size(12, 28);
            this.layoutControlItem1.Text = "layoutControlItem1";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextToControlDistance = 0;
            this.layoutControlItem1.TextVisible = false;
            // 
            // itemMarkAsEarlyDeparture
            // 
            this.itemMarkAsEarlyDeparture.Control = this.checkMarkAsEarlyDeparture;
            this.itemMarkAsEarlyDeparture.ControlAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.itemMarkAsEarlyDeparture.CustomizationFormText = "itemMarkAsEarlyDeparture";
            this.itemMarkAsEarlyDeparture.Image = global::Dratara.Rcp.Presentation.WindowsForms.Properties.Resources.warning_16x16;
            this.itemMarkAsEarlyDeparture.Location = new System.Drawing.Point(0, 112);
            this.itemMarkAsEarlyDeparture.Name = "itemMarkAsEarlyDeparture";
            this.itemMarkAsEarlyDeparture.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemMarkAsEarlyDeparture.Size = new System.Drawing.Size(402, 28);
            this.itemMarkAsEarlyDeparture.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.SupportHorzAlignment;
            this.itemMarkAsEarlyDeparture.Text = "itemMarkAsEarlyDeparture";
            this.itemMarkAsEarlyDeparture.TextSize = new System.Drawing.Size(180, 16);
            // 
            // layoutControlItem25
            // 
            this.layoutControlItem25.Control = this.timeEditEarlyDeparture;
            this.layoutControlItem25.CustomizationFormText = "layoutControlItem25";
            this.layoutControlItem25.Location = new System.Drawing.Point(402, 112);
            this.layoutControlItem25.Name = "layoutControlItem25";
            this.layoutControlItem25.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem25.Size = new System.Drawing.Size(58, 28);
            this.layoutControlItem25.Text = "layoutControlItem25";
            this.layoutControlItem25.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem25.TextToControlDistance = 0;
            this.layoutControlItem25.TextVisible = false;
            // 
            // tabRounding
            // 
            this.controlIdExtender.SetControlId(this.tabRounding, null);
            this.tabRounding.Controls.Add(this.layoutControl5);
            this.tabRounding.Name = "tabRounding";
            this.tabRounding.Size = new System.Drawing.Size(480, 230);
            this.tabRounding.Text = "tabRounding";
            // 
            // layoutControl5
            // 
            this.controlIdExtender.SetControlId(this.layoutControl5, null);
            this.layoutControl5.Controls.Add(this.labelControl5);
            this.layoutControl5.Controls.Add(this.labelControl4);
            this.layoutControl5.Controls.Add(this.labelControl3);
            this.layoutControl5.Controls.Add(this.labelControl1);
            this.layoutControl5.Controls.Add(this.checkEndOfWork);
            this.layoutControl5.Controls.Add(this.checkStartOfWork);
            this.layoutControl5.Controls.Add(this.spinArrivalBeforeEndLimit);
            this.layoutControl5.Controls.Add(this.cmbCountEndEvery);
            this.layoutControl5.Controls.Add(this.spinArrivalAfterStartLimit);
            this.layoutControl5.Controls.Add(this.cmbCountStartEvery);
            this.layoutControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl5.Location = new System.Drawing.Point(0, 0);
            this.layoutControl5.Name = "layoutControl5";
            this.layoutControl5.Root = this.layoutControlGroup4;
            this.layoutControl5.Size = new System.Drawing.Size(480, 230);
            this.layoutControl5.TabIndex = 0;
            this.layoutControl5.Text = "layoutControl5";
            // 
            // labelControl5
            // 
            this.controlIdExtender.SetControlId(this.labelControl5, null);
            this.labelControl5.Location = new System.Drawing.Point(450, 123);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(16, 13);
            this.labelControl5.StyleController = this.layoutControl5;
            this.labelControl5.TabIndex = 13;
            this.labelControl5.Text = "min";
            // 
            // labelControl4
            // 
            this.controlIdExtender.SetControlId(this.labelControl4, null);
            this.labelControl4.Location = new System.Drawing.Point(450, 151);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(16, 13);
            this.labelControl4.StyleController = this.layoutControl5;
            this.labelControl4.TabIndex = 12;
            this.labelControl4.Text = "min";
            // 
            // labelControl3
            // 
            this.controlIdExtender.SetControlId(this.labelControl3, null);
            this.labelControl3.Location = new System.Drawing.Point(450, 72);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(16, 13);
            this.labelControl3.StyleController = this.layoutControl5;
            this.labelControl3.TabIndex = 11;
            this.labelControl3.Text = "min";
            // 
            // labelControl1
            // 
            this.controlIdExtender.SetControlId(this.labelControl1, null);
            this.labelControl1.Location = new System.Drawing.Point(450, 44);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(16, 13);
            this.labelControl1.StyleController = this.layoutControl5;
            this.labelControl1.TabIndex = 10;
            this.labelControl1.Text = "min";
            // 
            // checkEndOfWork
            // 
            this.controlIdExtender.SetControlId(this.checkEndOfWork, null);
            this.checkEndOfWork.Location = new System.Drawing.Point(14, 93);
            this.checkEndOfWork.Name = "checkEndOfWork";
            this.checkEndOfWork.Properties.Caption = "End of work:";
            this.checkEndOfWork.Size = new System.Drawing.Size(452, 15);
            this.checkEndOfWork.StyleController = this.layoutControl5;
            this.checkEndOfWork.TabIndex = 5;
            // 
            // checkStartOfWork
            // 
            this.controlIdExtender.SetControlId(this.checkStartOfWork, null);
            this.checkStartOfWork.Location = new System.Drawing.Point(14, 14);
            this.checkStartOfWork.Name = "checkStartOfWork";
            this.checkStartOfWork.Properties.Caption = "Start of work:";
            this.checkStartOfWork.Size = new System.Drawing.Size(452, 15);
            this.checkStartOfWork.StyleController = this.layoutControl5;
            this.checkStartOfWork.TabIndex = 4;
            // 
            // spinArrivalBeforeEndLimit
            // 
            this.controlIdExtender.SetControlId(this.spinArrivalBeforeEndLimit, null);
            this.spinArrivalBeforeEndLimit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinArrivalBeforeEndLimit.Location = new System.Drawing.Point(221, 144);
            this.spinArrivalBeforeEndLimit.Name = "spinArrivalBeforeEndLimit";
            this.spinArrivalBeforeEndLimit.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.spinArrivalBeforeEndLimit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.spinArrivalBeforeEndLimit.Size = new System.Drawing.Size(221, 20);
            this.spinArrivalBeforeEndLimit.StyleController = this.layoutControl5;
            this.spinArrivalBeforeEndLimit.TabIndex = 9;
            // 
            // cmbCountEndEvery
            // 
            this.controlIdExtender.SetControlId(this.cmbCountEndEvery, null);
            this.cmbCountEndEvery.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cmbCountEndEvery.Location = new System.Drawing.Point(221, 116);
            this.cmbCountEndEvery.Name = "cmbCountEndEvery";
            this.cmbCountEndEvery.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.cmbCountEndEvery.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.cmbCountEndEvery.Size = new System.Drawing.Size(221, 20);
            this.cmbCountEndEvery.StyleController = this.layoutControl5;
            this.cmbCountEndEvery.TabIndex = 8;
            // 
            // spinArrivalAfterStartLimit
            // 
            this.controlIdExtender.SetControlId(this.spinArrivalAfterStartLimit, null);
            this.spinArrivalAfterStartLimit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinArrivalAfterStartLimit.Location = new System.Drawing.Point(223, 65);
            this.spinArrivalAfterStartLimit.Name = "spinArrivalAfterStartLimit";
            this.spinArrivalAfterStartLimit.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.spinArrivalAfterStartLimit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.spinArrivalAfterStartLimit.Size = new System.Drawing.Size(219, 20);
            this.spinArrivalAfterStartLimit.StyleController = this.layoutControl5;
            this.spinArrivalAfterStartLimit.TabIndex = 7;
            // 
            // cmbCountStartEvery
            // 
            this.controlIdExtender.SetControlId(this.cmbCountStartEvery, null);
            this.cmbCountStartEvery.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cmbCountStartEvery.Location = new System.Drawing.Point(223, 37);
            this.cmbCountStartEvery.Name = "cmbCountStartEvery";
            this.cmbCountStartEvery.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.cmbCountStartEvery.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.cmbCountStartEvery.Size = new System.Drawing.Size(219, 20);
            this.cmbCountStartEvery.StyleController = this.layoutControl5;
            this.cmbCountStartEvery.TabIndex = 6;
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.CustomizationFormText = "layoutControlGroup4";
            this.layoutControlGroup4.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup4.GroupBordersVisible = false;
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3,
            this.layoutControlItem5,
            this.itemAllowArrivalAfterStartLimit,
            this.itemCountEndEvery,
            this.emptySpaceItem4,
            this.layoutControlItem17,
            this.itemCountStartEvery,
            this.layoutControlItem7,
            this.emptySpaceItem7,
            this.itemAllowDepartureBeforeEndLimit,
            this.layoutControlItem19,
            this.layoutControlItem20,
            this.emptySpaceItem5});
            this.layoutControlGroup4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.AlignLocal;
            this.layoutControlGroup4.Size = new System.Drawing.Size(480, 230);
            this.layoutControlGroup4.Text = "layoutControlGroup4";
            this.layoutControlGroup4.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.checkStartOfWork;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem3.Size = new System.Drawing.Size(460, 23);
            this.layoutControlItem3.Text = "layoutControlItem3";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextToControlDistance = 0;
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.checkEndOfWork;
            this.layoutControlItem5.CustomizationFormText = "layoutControlItem5";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 79);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem5.Size = new System.Drawing.Size(460, 23);
            this.layoutControlItem5.Text = "layoutControlItem5";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextToControlDistance = 0;
            this.layoutControlItem5.TextVisible = false;
            // 
            // itemAllowArrivalAfterStartLimit
            // 
            this.itemAllowArrivalAfterStartLimit.Control = this.spinArrivalAfterStartLimit;
            this.itemAllowArrivalAfterStartLimit.ControlAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.itemAllowArrivalAfterStartLimit.CustomizationFormText = "itemAllowArrivalAfterStartLimit";
            this.itemAllowArrivalAfterStartLimit.Location = new System.Drawing.Point(41, 51);
            this.itemAllowArrivalAfterStartLimit.Name = "itemAllowArrivalAfterStartLimit";
            this.itemAllowArrivalAfterStartLimit.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemAllowArrivalAfterStartLimit.Size = new System.Drawing.Size(395, 28);
            this.itemAllowArrivalAfterStartLimit.Text = "itemAllowArrivalAfterStartLimit";
            this.itemAllowArrivalAfterStartLimit.TextSize = new System.Drawing.Size(165, 13);
            // 
            // itemCountEndEvery
            // 
            this.itemCountEndEvery.Control = this.cmbCountEndEvery;
            this.itemCountEndEvery.CustomizationFormText = "itemCountEndEvery";
            this.itemCountEndEvery.Location = new System.Drawing.Point(39, 102);
            this.itemCountEndEvery.Name = "itemCountEndEvery";
            this.itemCountEndEvery.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemCountEndEvery.Size = new System.Drawing.Size(397, 28);
            this.itemCountEndEvery.Text = "itemCountEndEvery";
            this.itemCountEndEvery.TextSize = new System.Drawing.Size(165, 13);
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.CustomizationFormText = "emptySpaceItem4";
            this.emptySpaceItem4.Location = new System.Drawing.Point(0, 23);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(41, 56);
            this.emptySpaceItem4.Text = "emptySpaceItem4";
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.labelControl3;
            this.layoutControlItem17.ControlAlignment = System.Drawing.ContentAlignment.BottomLeft;
            this.layoutControlItem17.CustomizationFormText = "layoutControlItem17";
            this.layoutControlItem17.Location = new System.Drawing.Point(436, 51);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem17.Size = new System.Drawing.Size(24, 28);
            this.layoutControlItem17.Text = "layoutControlItem17";
            this.layoutControlItem17.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem17.TextToControlDistance = 0;
            this.layoutControlItem17.TextVisible = false;
            this.layoutControlItem17.TrimClientAreaToControl = false;
            // 
            // itemCountStartEvery
            // 
            this.itemCountStartEvery.Control = this.cmbCountStartEvery;
            this.itemCountStartEvery.ControlAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.itemCountStartEvery.CustomizationFormText = "itemCountStartEvery";
            this.itemCountStartEvery.Location = new System.Drawing.Point(41, 23);
            this.itemCountStartEvery.Name = "itemCountStartEvery";
            this.itemCountStartEvery.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemCountStartEvery.Size = new System.Drawing.Size(395, 28);
            this.itemCountStartEvery.Text = "itemCountStartEvery";
            this.itemCountStartEvery.TextSize = new System.Drawing.Size(165, 13);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.labelControl1;
            this.layoutControlItem7.ControlAlignment = System.Drawing.ContentAlignment.BottomLeft;
            this.layoutControlItem7.CustomizationFormText = "layoutControlItem7";
            this.layoutControlItem7.Location = new System.Drawing.Point(436, 23);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem7.Size = new System.Drawing.Size(24, 28);
            this.layoutControlItem7.Text = "layoutControlItem7";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextToControlDistance = 0;
            this.layoutControlItem7.TextVisible = false;
            this.layoutControlItem7.TrimClientAreaToControl = false;
            // 
            // emptySpaceItem7
            // 
            this.emptySpaceItem7.AllowHotTrack = false;
            this.emptySpaceItem7.CustomizationFormText = "emptySpaceItem7";
            this.emptySpaceItem7.Location = new System.Drawing.Point(0, 102);
            this.emptySpaceItem7.Name = "emptySpaceItem7";
            this.emptySpaceItem7.Size = new System.Drawing.Size(39, 56);
            this.emptySpaceItem7.Text = "emptySpaceItem7";
            this.emptySpaceItem7.TextSize = new System.Drawing.Size(0, 0);
            // 
            // itemAllowDepartureBeforeEndLimit
            // 
            this.itemAllowDepartureBeforeEndLimit.Control = this.spinArrivalBeforeEndLimit;
            this.itemAllowDepartureBeforeEndLimit.CustomizationFormText = "itemAllowDepartureBeforeEndLimit";
            this.itemAllowDepartureBeforeEndLimit.Location = new System.Drawing.Point(39, 130);
            this.itemAllowDepartureBeforeEndLimit.Name = "itemAllowDepartureBeforeEndLimit";
            this.itemAllowDepartureBeforeEndLimit.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemAllowDepartureBeforeEndLimit.Size = new System.Drawing.Size(397, 28);
            this.itemAllowDepartureBeforeEndLimit.Text = "itemAllowDepartureBeforeEndLimit";
            this.itemAllowDepartureBeforeEndLimit.TextSize = new System.Drawing.Size(165, 13);
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.labelControl4;
            this.layoutControlItem19.ControlAlignment = System.Drawing.ContentAlignment.BottomLeft;
            this.layoutControlItem19.CustomizationFormText = "layoutControlItem19";
            this.layoutControlItem19.Location = new System.Drawing.Point(436, 130);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem19.Size = new System.Drawing.Size(24, 28);
            this.layoutControlItem19.Text = "layoutControlItem19";
            this.layoutControlItem19.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem19.TextToControlDistance = 0;
            this.layoutControlItem19.TextVisible = false;
            this.layoutControlItem19.TrimClientAreaToControl = false;
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.Control = this.labelControl5;
            this.layoutControlItem20.ControlAlignment = System.Drawing.ContentAlignment.BottomLeft;
            this.layoutControlItem20.CustomizationFormText = "layoutControlItem20";
            this.layoutControlItem20.Location = new System.Drawing.Point(436, 102);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem20.Size = new System.Drawing.Size(24, 28);
            this.layoutControlItem20.Text = "layoutControlItem20";
            this.layoutControlItem20.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem20.TextToControlDistance = 0;
            this.layoutControlItem20.TextVisible = false;
            this.layoutControlItem20.TrimClientAreaToControl = false;
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.CustomizationFormText = "emptySpaceItem5";
            this.emptySpaceItem5.Location = new System.Drawing.Point(0, 158);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(460, 52);
            this.emptySpaceItem5.Text = "emptySpaceItem5";
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // CalendarDayTypeDetailsView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Name = "CalendarDayTypeDetailsView";
            this.Size = new System.Drawing.Size(1104, 335);
            this.Load += new System.EventHandler(this.CalendarDayTypeDetailControlLoad);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemToolbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.tabWorkTimeSettings.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).EndInit();
            this.layoutControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelWorkTimeControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelDayDefBoundaryControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbWorkTimeType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemWorkTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCalendarDayTypes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlCalendarDayType1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemTabPageGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).EndInit();
            this.tabAdvancedSettings.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).EndInit();
            this.layoutControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkNightHours.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkMarkAsEarlyDeparture.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkMarkAsLateArrival.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkIncludeLateStay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkIncludeEarlyStay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEditNightShiftTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEditNightShiftFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEditEarlyDeparture.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEditLateArrival.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEditLateStay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEditEarlyStay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEditSunAndHolidayBeginHour.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueTypeOfOvertimeCalculation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemTimeEditSunandHolidayBeginHour)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemTypeOfOvertimeCalculation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemIncludeEarlyStay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemIncludeLateStay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemMarkAsLateArrival)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemNightHours)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemMarkAsEarlyDeparture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).EndInit();
            this.tabRounding.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl5)).EndInit();
            this.layoutControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEndOfWork.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkStartOfWork.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinArrivalBeforeEndLimit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCountEndEvery.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinArrivalAfterStartLimit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCountStartEvery.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAllowArrivalAfterStartLimit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCountEndEvery)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCountStartEvery)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAllowDepartureBeforeEndLimit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            this.ResumeLayout(false);

		}

        #endregion
    }
}
