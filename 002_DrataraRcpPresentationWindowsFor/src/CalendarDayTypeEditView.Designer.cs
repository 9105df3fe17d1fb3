namespace Dratara.Rcp.Presentation.WindowsForms.Views
{
	partial class CalendarDayTypeEditView
	{
		#region Designer's Notes

		#endregion

		private System.ComponentModel.IContainer components = null;

		private DevExpress.XtraLayout.LayoutControl layoutControl2;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlCalendarDayType1;
		private DevExpress.XtraEditors.TextEdit txtName;
		private DevExpress.XtraLayout.LayoutControlItem itemName;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem9;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
		private DevExpress.XtraLayout.LayoutControlGroup groupGeneral;
		private DevExpress.XtraEditors.TextEdit txtCode;
		private DevExpress.XtraEditors.MemoEdit txtDescription;
		private DevExpress.XtraEditors.ColorEdit colorEdit;
		private DevExpress.XtraLayout.LayoutControlItem itemColor;
		private DevExpress.XtraLayout.LayoutControlItem itemCode;
		private DevExpress.XtraLayout.LayoutControlItem itemDescription;
		private DevExpress.XtraLayout.LayoutControlItem itemType;
		private DevExpress.XtraEditors.TimeEdit timeEditEarlyStay;
		private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup1;
		private DevExpress.XtraLayout.LayoutControlGroup tabAdvancedSettings;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
		private DevExpress.XtraLayout.LayoutControlGroup tabRounding;
		private DevExpress.XtraLayout.LayoutControlGroup tabWorkTimeSettings;
		private DevExpress.XtraLayout.LayoutControlItem itemWorkTime;
		private DevExpress.XtraEditors.CheckEdit checkIncludeEarlyStay;
		private DevExpress.XtraLayout.LayoutControlItem itemCheckIncludeEarlyStay;
		private DevExpress.XtraEditors.TimeEdit timeEditNightShiftTo;
		private DevExpress.XtraEditors.TimeEdit timeEditNightShiftFrom;
		private DevExpress.XtraEditors.TimeEdit timeEditSunAndHolidayBeginHour;
		private DevExpress.XtraEditors.TimeEdit timeEditEarlyDeparture;
		private DevExpress.XtraEditors.CheckEdit checkMarkAsEarlyDeparture;
		private DevExpress.XtraEditors.TimeEdit timeEditLateArrival;
		private DevExpress.XtraEditors.CheckEdit checkMarkAsLateArrival;
		private DevExpress.XtraEditors.TimeEdit timeEditLateStay;
		private DevExpress.XtraEditors.CheckEdit checkMarkAsNightHours;
		private DevExpress.XtraEditors.CheckEdit checkIncludeLateStay;
		private DevExpress.XtraLayout.LayoutControlItem itemCheckIncludeLateStay;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
		private DevExpress.XtraLayout.LayoutControlItem itemMarkAsLateArrival;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
		private DevExpress.XtraLayout.LayoutControlItem itemMarkAsEarlyDeparture;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
		private DevExpress.XtraLayout.LayoutControlItem itemtimeEdittimeEditSunAndHolidayBeginHour;
		private DevExpress.XtraLayout.LayoutControlItem timeNightHours;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraEditors.SpinEdit spinArrivalBeforeEndLimit;
        private DevExpress.XtraEditors.ComboBoxEdit cmbCountEndEvery;
        private DevExpress.XtraEditors.SpinEdit spinArrivalAfterStartLimit;
        private DevExpress.XtraEditors.ComboBoxEdit cmbCountStartEvery;
        private DevExpress.XtraEditors.CheckEdit checkEndOfWork;
        private DevExpress.XtraEditors.CheckEdit checkStartOfWork;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem itemCountStartEvery;
        private DevExpress.XtraLayout.LayoutControlItem itemCountEndEvery;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem11;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem12;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem13;
        private DevExpress.XtraLayout.LayoutControlItem itemAllowArrivalAfterStartLimit;
        private DevExpress.XtraLayout.LayoutControlItem itemAllowDepartureBeforeEndLimit;
        private DevExpress.XtraEditors.LabelControl lblMin4;
        private DevExpress.XtraEditors.LabelControl lblMin3;
        private DevExpress.XtraEditors.LabelControl lblMin2;
        private DevExpress.XtraEditors.LabelControl lblMin1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbCalendarDayTypes;
		private DevExpress.XtraEditors.ImageComboBoxEdit cmbWorkTimeType;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
		private DevExpress.XtraEditors.PanelControl panelWorkTimeControl;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
		private DevExpress.XtraEditors.PanelControl panelDayDefBoundaryControl;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
		private DevExpress.XtraLayout.LayoutControlItem itemNightHoursx;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
		private DevExpress.XtraLayout.LayoutControlItem itemNightHours;
		private DevExpress.XtraLayout.LayoutControlItem itemTypeOfOvertimeCalculation;
		private DevExpress.XtraEditors.ImageComboBoxEdit lueTypeOfOvertimeCalculation;
	}
}
