/*
 * Assembles an employee's work-history screen: a toolbar with a calendar-name label and a
 * month/custom date-range filter, a tabbed area holding the attendance grids and an event-log list
 * with its details pane, and a calendar navigator beside them behind a splitter. User actions in
 * the child controls are turned into calls on the presenter through EventsHandler, while the
 * presenter pushes data back through the Fill methods, the selection helpers and the localizable
 * setters. The chosen date range is kept here between clicks and is published through
 * DateTimeRangeFrom, DateTimeRangeTo and SetDateTimeRange before the presenter is notified.
 * Captions are cached so that off-screen total-sum controls built for reports carry the same
 * labels, and those controls stay in the layout until RemoveAllControlsFromTab takes them out.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraEditors.Controls;
using Dratara.Rcp.Domain.Entities;
using Dratara.Rcp.Domain.Enumerations;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using System.Drawing;
using Dratara.Rcp.Domain;
using Dratara.Application.Services.Core;
using Dratara.Rcp.Application.Services.CalculationEngine.Common;
using DevExpress.XtraGrid.Views.Grid;
using Dratara.Rcp.Application.Views;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Rcp.Presentation.WindowsForms.Views.Standard.WorkHistoryAttendances;
using Dratara.Rcp.Presentation.WindowsForms.Views.Standard.WorkHistoryAttendances.DaysDetails;
using Dratara.Rcp.Domain.Enumerations.DayDefinition;
using Dratara.Rcp.Presentation.WindowsForms.Views.Standard.WorkHistoryAttendances.DaysList;
using Dratara.Rcp.Presentation.WindowsForms.Views.Standard.WorkHistoryAttendances.AttTypeSums;
using static Dratara.Rcp.Application.Services.CalculationEngine.Common.TaWorkResults;
using Dratara.Rcp.Application.Presenters.StandardView;
using Dratara.Infrastructure.Licensing;
using Dratara.Presentation.WindowsForms.Common;
using Dratara.Infrastructure.Utils.Helpers;
using DevExpress.XtraGrid.Views.Base;
using Dratara.Rcp.Presentation.WindowsForms.Views.Standard.WorkHistoryAttendances.TotalSumsWorkPeriodTotals;
using Dratara.Rcp.Presentation.WindowsForms.Views.Standard.Employee;

namespace Dratara.Rcp.Presentation.WindowsForms.Views
{
    using Dratara.Rcp.Application.Views.StandardView;
    using System.Drawing;

    public partial class EmployeeAbsenceDayDetailsView : DetailsView, IEmployeeAbsenceDayDetailsView
    {
        /// <summary>
        /// Set only by FillCalendar; no other member in this class reads it.
        /// </summary>
        private Calendar _calendar;

        /// <summary>
        /// Toolbar label whose caption FillCalendarName replaces with the calendar name.
        /// </summary>
        private BarStaticItem _toolbarCalendarStaticItem;

        /// <summary>
        /// Toolbar drop-down that holds the twelve month buttons and the custom-range button;
        /// FillDateRangeText writes the current range into its caption, and SetCommandState enables
        /// it together with Refresh.
        /// </summary>
        private BarSubItem _toolbarDateRangeFilterSubItem;

        /// <summary>
        /// Custom-range button at the end of the drop-down; its caption is set through
        /// ToolbarButtonSelectDateRangeText, so that setter needs InitializeToolbarItems to have
        /// run first.
        /// </summary>
        private BarButtonItem _toolbarSelectDateRangeItem;

        /// <summary>
        /// Month number from 1 to 12 taken from the last month button clicked; the default of 1
        /// seeds January when the custom-range dialog opens before any range exists.
        /// </summary>
        private int _lastSelectedMonth = 1;

        /// <summary>
        /// Range most recently picked by a month button, the dialog or SetLastSelectedDateRange;
        /// its Year decides which year the next month button uses, and null means no range has been
        /// chosen yet.
        /// </summary>
        private EmployeeWorkHistoryDateRange _lastSelectedDateRange;

        /// <summary>
        /// Captions kept alongside the values forwarded to the totals container, so the report
        /// controls built in the Generate methods get the same labels.
        /// </summary>
        private string _workTotalsGroupCaption;
        private string _labelCalendarWorkingHoursCaption;
        private string _labelCalculatedWorkingHoursCaption;
        private string _labelBalanceCaption;
        private string _labelLateEntriesCaption;
        private string _labelEarlyDeparturesCaption;
        private string _labelSundaysAndHolidaysCaption;
        private string _labelNightHoursCaption;
        private string _labelOvertimesCaption;
        private string _labelControlTotalAttendancesCaption;
        /// <summary>
        /// From here down, the controls created and placed by InitializeComponent; the constructor
        /// subscribes to their events, so it must run after that call.
        /// </summary>
        private EmptySpaceItem emptySpaceItem2;
        /// <summary>
        /// Calendar panel: exposes the date navigator, the show/hide check items for calendar and
        /// absence days, and the edit-absence button.
        /// </summary>
        private EmployeeAbsenceDayDetailsControl absenceDayDetailsControl;
        private LayoutControlGroup groupCalendar;
        private LayoutControlItem itemAbsenceCalendar;
        private LayoutControlGroup groupTimeAttendance;
        /// <summary>
        /// Switches between the Attendances tab and the Event log tab; changing pages tells the
        /// presenter which list is active.
        /// </summary>
        private TabbedControlGroup tabbedControlGroup1;
        private LayoutControlGroup tabAttendance;
        private LayoutControlGroup tabEventLog;
        private SplitterItem splitterItem1;
        /// <summary>
        /// Hosts the days-list, days-details, type-sums and discrepancies grids plus the totals
        /// container that most of this class reads and configures.
        /// </summary>
        private WorkHistoryAttendancesContainer workHistoryAttendancesContainer1;
        private LayoutControlItem layoutControlItem2;
        /// <summary>
        /// Event-log list on the second tab; focus changes are relayed to the presenter through
        /// OnEventLogEntryListViewFocusedRowChanged.
        /// </summary>
        private EventLogEntryListView EventLogEntryListControl;
        private LayoutControlItem layoutControlItem1;
        private EventLogEntryDetailsView eventLogEntryDetailsView1;
        private LayoutControlGroup layoutControlGroup2;
        private LayoutControlItem layoutControlItem4;

        /// <summary>
        /// The order matters: InitializeComponent creates the child controls,
        /// InitializeToolbarItems adds the range filter to the toolbar, and only then can the
        /// handlers below be attached.
        /// </summary>
        public EmployeeAbsenceDayDetailsView()
        {
            InitializeComponent();
            InitializeToolbarItems();
            // The calendar panel's check items and edit button, and mouse-up on its navigator,
            // each feed one presenter command.
            absenceDayDetailsControl.checkShowHideAbsenceDays.ItemClick += CheckShowHideAbsenceDaysItemClick;
            absenceDayDetailsControl.checkShowHideCalendarDays.ItemClick += CheckShowHideCalendarDaysItemClick;
            absenceDayDetailsControl.btnEditAbsence.ItemClick += BtnEditAbsenceItemClick;
            absenceDayDetailsControl.DateNavigator.MouseUp += DateNavigator_MouseUp;
            // The days-list and type-sums grids raise the same four commands, and both go to the
            // same handlers, so the presenter cannot tell which grid raised them except through
            // the ProposeDateTime and SelectedRow properties.
            workHistoryAttendancesContainer1.workHistoryDaysListControl1.OnAddEventLogEntry += workHistoryDaysListControl1_OnAddEventLogEntry;
            workHistoryAttendancesContainer1.workHistoryDaysListControl1.OnEditAbsenceCommand += workHistoryDaysListControl1_OnEditAbsenceCommand;
            workHistoryAttendancesContainer1.workHistoryDaysListControl1.OnReviseCurrentDefinitionCommand += workHistoryDaysListControl1_OnReviseCurrentDefinitionCommand;
            workHistoryAttendancesContainer1.workHistoryDaysListControl1.OnShowSelectedDayCommand += workHistoryDaysListControl1_OnShowSelectedDayCommand;

            workHistoryAttendancesContainer1.workHistoryAttTypeSumsControl1.OnAddEventLogEntry += workHistoryDaysListControl1_OnAddEventLogEntry;
            workHistoryAttendancesContainer1.workHistoryAttTypeSumsControl1.OnEditAbsenceCommand += workHistoryDaysListControl1_OnEditAbsenceCommand;
            workHistoryAttendancesContainer1.workHistoryAttTypeSumsControl1.OnReviseCurrentDefinitionCommand += workHistoryDaysListControl1_OnReviseCurrentDefinitionCommand;
            workHistoryAttendancesContainer1.workHistoryAttTypeSumsControl1.OnShowSelectedDayCommand += workHistoryDaysListControl1_OnShowSelectedDayCommand;

            // The discrepancies grid only offers edit-absence and show-selected-day, so it gets
            // just these two subscriptions.
            workHistoryAttendancesContainer1.workHistoryDiscrepanciesControl1.OnEditAbsenceCommand += workHistoryDaysListControl1_OnEditAbsenceCommand;
            workHistoryAttendancesContainer1.workHistoryDiscrepanciesControl1.OnShowSelectedDayCommand += workHistoryDaysListControl1_OnShowSelectedDayCommand;

            // Report requests from all four grids end in one presenter call; the presenter can use
            // GetSelectedAttendanceTabIndex to know which grid was active.
            workHistoryAttendancesContainer1.workHistoryDaysListControl1.OnReportCommand += workHistory_OnReportCommand;

            workHistoryAttendancesContainer1.workHistoryDaysDetailsControl1.OnReportCommand += workHistory_OnReportCommand;

            workHistoryAttendancesContainer1.workHistoryDiscrepanciesControl1.OnReportCommand += workHistory_OnReportCommand;

            workHistoryAttendancesContainer1.workHistoryAttTypeSumsControl1.OnReportCommand += workHistory_OnReportCommand;

            // The details grid's toolbar buttons and their popup-menu twins share handlers, so
            // both paths raise the same command; the edit-absence popup item reuses the calendar
            // panel's edit handler.
            workHistoryAttendancesContainer1.workHistoryDaysDetailsControl1.addEventBarButton.ItemClick += addEventBarButton_ItemClick;
            workHistoryAttendancesContainer1.workHistoryDaysDetailsControl1.addEventPopupMenuItem.ItemClick += addEventPopupMenuItem_ItemClick;
            workHistoryAttendancesContainer1.workHistoryDaysDetailsControl1.editEventBarButton.ItemClick += editEventBarButton_ItemClick;
            workHistoryAttendancesContainer1.workHistoryDaysDetailsControl1.editPopupMenuItem.ItemClick += editPopupMenuItem_ItemClick;
            workHistoryAttendancesContainer1.workHistoryDaysDetailsControl1.editAbsencePopupMenuItem.ItemClick += BtnEditAbsenceItemClick;
            workHistoryAttendancesContainer1.workHistoryDaysDetailsControl1.removeEventBarButton.ItemClick += removeEventBarButton_ItemClick;
            workHistoryAttendancesContainer1.workHistoryDaysDetailsControl1.removePopupMenuItem.ItemClick += removeEventBarButton_ItemClick;
            // Moving the focused row in the details grid tells the presenter the selected event
            // changed, which it can read back through SelectedEventId.
            workHistoryAttendancesContainer1.workHistoryDaysDetailsControl1.gridView1.FocusedRowChanged += gridView1_FocusedRowChanged;
            workHistoryAttendancesContainer1.workHistoryDaysDetailsControl1.OnReviseCurrentDefinitionCommand += workHistoryDaysDetailsControl1_OnReviseCurrentDefinitionCommand;
            workHistoryAttendancesContainer1.workHistoryDaysDetailsControl1.OnMakeSnapshotCommand += workHistoryDaysDetailsControl1_OnMakeSnapshotCommand;
            workHistoryAttendancesContainer1.workHistoryDaysDetailsControl1.OnShowSelectedDayCommand += workHistoryDaysDetailsControl1_OnShowSelectedDayCommand;
            workHistoryAttendancesContainer1.workHistoryDaysDetailsControl1.OnShowHideEventsUnderDefinition += workHistoryDaysDetailsControl1_OnShowHideEventsUnderDefinition;
            EventLogEntryListControl.FocusedRowChangedEvent += EventLogEntryListControl_FocusedRowChangedEvent;
        }

        /// <summary>
        /// Relays the event only when it comes from an EventLogEntryListView; any other sender is
        /// ignored.
        /// </summary>
        private void EventLogEntryListControl_FocusedRowChangedEvent(object sender, EventArgs e)
        {
            if (sender is EventLogEntryListView)
            {
                OnEventLogEntryListViewFocusedRowChanged();
            }
        }

        /// <summary>
        /// Also bound to the type-sums and discrepancies grids in the constructor; each grid's
        /// show-selected-day request ends up as the same command.
        /// </summary>
        private void workHistoryDaysListControl1_OnShowSelectedDayCommand(object sender, EventArgs e)
        {
            OnShowSelectedDayCommand();
        }

        /// <summary>
        /// Shared by three grids; an edit-absence request from any of them becomes the generic Edit
        /// command, the same one the calendar button raises.
        /// </summary>
        private void workHistoryDaysListControl1_OnEditAbsenceCommand(object sender, EventArgs e)
        {
            OnEditCommand();
        }

        private void workHistoryDaysListControl1_OnAddEventLogEntry(object sender, EventArgs e)
        {
            OnAddEventLogEntryCommand();
        }

        private void workHistory_OnReportCommand(object sender, EventArgs e)
        {
            OnReportButtonClickCommand();
        }

        private void workHistoryDaysDetailsControl1_OnShowHideEventsUnderDefinition(object sender, EventArgs e)
        {
            OnShowHideEventsUnderDefinitionClikCommand();
        }

        /// <summary>
        /// Fires on any mouse button release over the navigator, not only on a date change; the
        /// presenter reads NavigatorSelectedDate to get the clicked day.
        /// </summary>
        private void DateNavigator_MouseUp(object sender, MouseEventArgs e)
        {
            OnNavigatorCalendatDataClikCommand();
        }

        private void workHistoryDaysDetailsControl1_OnShowSelectedDayCommand(object sender, EventArgs e)
        {
            OnShowSelectedDayCommand();
        }

        private void workHistoryDaysDetailsControl1_OnMakeSnapshotCommand(object sender, EventArgs e)
        {
            OnMakeSnapshotCommand();
        }

        private void workHistoryDaysListControl1_OnReviseCurrentDefinitionCommand(object sender, EventArgs e)
        {
            OnReviseCurrentDefinitionCommand();
        }

        private void workHistoryDaysDetailsControl1_OnReviseCurrentDefinitionCommand(object sender, EventArgs e)
        {
            OnReviseCurrentDefinitionCommand();
        }

        private void removeEventBarButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            OnDeleteEventLogEntryCommand();
        }

        private void editEventBarButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            OnUpdateEventLogEntryCommand();
        }

        private void editPopupMenuItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            OnUpdateEventLogEntryCommand();
        }

        private void addEventBarButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            OnAddEventLogEntryCommand();
        }

        private void addEventPopupMenuItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            OnAddEventLogEntryCommand();
        }

        private void gridView1_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            OnSelectedEventLogEntryChangedCommand();
        }

        // methods
        private void InitializeToolbarItems()
        {
            // The static label starts with an empty caption until FillCalendarName fills it; the
            // drop-down starts empty until FillDateRangeText fills it.
            _toolbarCalendarStaticItem = DetailControlToolbar.AddStaticItem("toolbarCalendarItem", "", 0, null, false, BarItemLinkAlignment.Default);
            _toolbarDateRangeFilterSubItem = DetailControlToolbar.AddBarSubItem("", "", 2, Properties.Resources.Filter2HS, true, BarItemLinkAlignment.Default);

            AddDateRangeMonthButtons();
            AddCustomDateRangeButton();
        }

        private void AddDateRangeMonthButtons()
        {
            // One button per month, captioned by CalendarHelper.GetMonthName; the month number
            // goes into Tag so MonthButtonItemClick can read it back.
            for (int i = 1; i <= 12; i++)
            {
                string monthName = CalendarHelper.GetMonthName(i);
                var monthItem = new BarButtonItem(_toolbarDateRangeFilterSubItem.Manager, monthName);
                monthItem.Tag = i;
                monthItem.ItemClick += MonthButtonItemClick;
                _toolbarDateRangeFilterSubItem.AddItem(monthItem);
            }
        }

        private void AddCustomDateRangeButton()
        {
            _toolbarSelectDateRangeItem = new BarButtonItem(_toolbarDateRangeFilterSubItem.Manager, "");
            _toolbarSelectDateRangeItem.ItemClick += SelectDateRangeItemClick;
            
            // The custom-range button is linked with the begin-group flag set, so a separator
            // divides it from the twelve month buttons.
            _toolbarDateRangeFilterSubItem.LinksPersistInfo.Add(new LinkPersistInfo(_toolbarSelectDateRangeItem, true));
        }

        // event handlers
        private void CheckShowHideAbsenceDaysItemClick(object sender, ItemClickEventArgs e)
        {
            // The Checked state is read at click time and mapped to either a show or a hide
            // command; the view keeps no state of its own for it.
            if (absenceDayDetailsControl.checkShowHideAbsenceDays.Checked)
                OnShowEmployeeAbsenceDaysCommand();
            else
                OnHideEmployeeAbsenceDaysCommand();
        }

        private void CheckShowHideCalendarDaysItemClick(object sender, ItemClickEventArgs e)
        {
            if (absenceDayDetailsControl.checkShowHideCalendarDays.Checked)
                OnShowEmployeeCalendarDaysCommand();
            else
                OnHideEmployeeCalendarDaysCommand();
        }

        private void BtnEditAbsenceItemClick(object sender, ItemClickEventArgs e)
        {
            OnEditCommand();
        }

        /// <summary>
        /// Builds the whole chosen month in the current working year, stores it, publishes it
        /// through the range properties and then raises three commands; the properties must be set
        /// first because the presenter reads them while handling those commands.
        /// </summary>
        private void MonthButtonItemClick(object sender, ItemClickEventArgs e)
        {
            var monthButton = e.Item as BarButtonItem;
            if (monthButton != null)
            {
                // Tag holds the boxed month number set in AddDateRangeMonthButtons, and it is
                // round-tripped through a string here.
                int.TryParse(monthButton.Tag.ToString(), out var month);
                _lastSelectedMonth = month;
                _lastSelectedDateRange = GetLastSelectedDateRange(month);
                DateTimeRangeFrom = _lastSelectedDateRange.Start;
                DateTimeRangeTo = _lastSelectedDateRange.End;
                SetDateTimeRange = true;
                OnSaveSelectedDate();
                OnChangeDateRangeCommand();
                OnEventLogListSelectedCommand();
            }
        }

        /// <summary>
        /// Year comes from the last range when it has a nonzero year, otherwise from the
        /// navigator's start date; for month 2 the end day is 29 in a leap year and 28 otherwise,
        /// and both bounds are at midnight.
        /// </summary>
        private EmployeeWorkHistoryDateRange GetLastSelectedDateRange(int month)
        {
            var currentYear = _lastSelectedDateRange != null && _lastSelectedDateRange.Year != 0
                ? _lastSelectedDateRange.Year
                : absenceDayDetailsControl.DateNavigator.StartDate.Year;
            var startDate = new DateTime(currentYear, month, 1);
            var endDate = new DateTime(currentYear, month, DateTime.DaysInMonth(currentYear, month));
            return new EmployeeWorkHistoryDateRange(startDate, endDate, EmployeeWorkHistoryDateRangeType.Month, currentYear);
        }

        /// <summary>
        /// Opens the modal range dialog seeded with the last range, or with the last clicked month
        /// when nothing has been picked yet; all dialog texts come from the localizable properties.
        /// </summary>
        private void SelectDateRangeItemClick(object sender, ItemClickEventArgs e)
        {
            if (_lastSelectedDateRange == null)
                _lastSelectedDateRange = GetLastSelectedDateRange(_lastSelectedMonth);
            var dateRangeSelectView = new EmployeeAbsenceDayDateRangeSelectView(_lastSelectedDateRange)
            {
                FormCaption = DateRangeSelectTitle,
                RadioButtonMonthText = DateRangeSelectRadioButtonMonthText,
                RadioButtonPeriodText = DateRangeSelectRadioButtomPeriodText,
                LabelFrom = DateRangeSelectLabelFrom,
                LabelTo = DateRangeSelectLabelTo,
                LabelYear = DateRangeSelectLabelYear,
                ButtonOKText = DateRangeSelectButtonOKText,
                ButtonCancelText = DateRangeSelectButtonCancelText,
                WarningDateOutOfRangeMessage = WarningDateOutOfRangeMessage,
                QuestionDateOutOfRangeMessage = QuestionDateOutOfRangeMessage
            };

            // Only OK applies the dialog's range and runs the same publish-then-notify sequence as
            // a month click; any other result leaves the stored range and the properties
            // unchanged.
            if (dateRangeSelectView.ShowDialog() == DialogResult.OK)
            {
                _lastSelectedDateRange = dateRangeSelectView.DateRange;
                DateTimeRangeFrom = _lastSelectedDateRange.Start;
                DateTimeRangeTo = _lastSelectedDateRange.End;
                SetDateTimeRange = true;
                OnSaveSelectedDate();
                OnChangeDateRangeCommand();
                OnEventLogListSelectedCommand();
            }
        }

        /// <summary>
        /// Sends each command state to the controls in this view that show that command, and passes
        /// to the base only the codes it does not fully handle.
        /// </summary>
        public override void SetCommandState(Dratara.Application.Commands.ICommand command, Dratara.Application.Commands.CommandState commandState)
        {
            switch (command.CommandCode)
            {
                // Refresh has no toolbar button here, since the designer hides it, but its state
                // also enables or disables the date-range drop-down, and the base still gets the
                // state.
                case (int)DetailsViewCommandCodes.Refresh:
                    _toolbarDateRangeFilterSubItem.Enabled = IsEnabled(commandState);
                    base.SetCommandState(command, commandState);
                    break;

                // Edit, ReviseCurrentDefinition and MakeSnapshot are absorbed: their state reaches
                // neither the base nor any child control.
                case (int)DetailsViewCommandCodes.Edit:
                    break;

                // Add is offered in four places across three grids, and all of them get the same
                // enabled and visible state.
                case (int)DetailsViewCommandCodes.AddEventLogEntry:
                    workHistoryAttendancesContainer1.workHistoryDaysDetailsControl1.addEventBarButton.Enabled = IsEnabled(commandState);
                    workHistoryAttendancesContainer1.workHistoryDaysDetailsControl1.addEventBarButton.Visibility = IsVisible(commandState);

                    workHistoryAttendancesContainer1.workHistoryDaysDetailsControl1.addEventPopupMenuItem.Enabled = IsEnabled(commandState);
                    workHistoryAttendancesContainer1.workHistoryDaysDetailsControl1.addEventPopupMenuItem.Visibility = IsVisible(commandState);

                    workHistoryAttendancesContainer1.workHistoryDaysListControl1.addEventPopupMenuItem.Enabled = IsEnabled(commandState);
                    workHistoryAttendancesContainer1.workHistoryDaysListControl1.addEventPopupMenuItem.Visibility = IsVisible(commandState);

                    workHistoryAttendancesContainer1.workHistoryAttTypeSumsControl1.addEventPopupMenuItem.Enabled = IsEnabled(commandState);
                    workHistoryAttendancesContainer1.workHistoryAttTypeSumsControl1.addEventPopupMenuItem.Visibility = IsVisible(commandState);

                    break;

                // Update and Delete exist only in the details grid, as a toolbar button plus a
                // popup item each.
                case (int)DetailsViewCommandCodes.UpdateEventLogEntry:
                    workHistoryAttendancesContainer1.workHistoryDaysDetailsControl1.editEventBarButton.Enabled = IsEnabled(commandState);
                    workHistoryAttendancesContainer1.workHistoryDaysDetailsControl1.editEventBarButton.Visibility = IsVisible(commandState);
                    workHistoryAttendancesContainer1.workHistoryDaysDetailsControl1.editPopupMenuItem.Enabled = IsEnabled(commandState);
                    workHistoryAttendancesContainer1.workHistoryDaysDetailsControl1.editPopupMenuItem.Visibility = IsVisible(commandState);
                    break;

                case (int)DetailsViewCommandCodes.DeleteEventLogEntry:
                    workHistoryAttendancesContainer1.workHistoryDaysDetailsControl1.removeEventBarButton.Enabled = IsEnabled(commandState);
                    workHistoryAttendancesContainer1.workHistoryDaysDetailsControl1.removeEventBarButton.Visibility = IsVisible(commandState);

                    workHistoryAttendancesContainer1.workHistoryDaysDetailsControl1.removePopupMenuItem.Enabled = IsEnabled(commandState);
                    workHistoryAttendancesContainer1.workHistoryDaysDetailsControl1.removePopupMenuItem.Visibility = IsVisible(commandState);

                    break;

                case (int)EmployeeAbsenceDayDetailsViewCommandCodes.ReviseCurrentDefinition:

                    break;

                case (int)EmployeeAbsenceDayDetailsViewCommandCodes.MakeSnapshot:

                    break;

                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        /// <summary>
        /// Clears only the navigator's per-day appearance data, and only when that collection
        /// exists; the grids and the range state are left alone.
        /// </summary>
        public override void ClearControls()
        {
            if (absenceDayDetailsControl.DateNavigator.CalendarDaysInfo != null)
                absenceDayDetailsControl.DateNavigator.CalendarDaysInfo.Clear();
        }

        // IEmployeeAbsenceDayDetailsViewEvents Implementation

        new public IEmployeeAbsenceDayDetailsViewEvents EventsHandler
        {
            // Hides the base property and casts what it holds; a handler of another type makes the
            // getter throw InvalidCastException, while null passes through and turns every On
            // method into a no-op.
            get { return (IEmployeeAbsenceDayDetailsViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        /// <summary>
        /// Rebuilds the navigator's per-day appearance inside a BeginUpdate/EndUpdate pair so it
        /// redraws once, then clears any selected ranges.
        /// </summary>
        public void FillAbsenceDays(IList<DayBase> calendarDays, TaWorkHistoryWrapper calculationResults)
        {
            absenceDayDetailsControl.DateNavigator.BeginUpdate();

            List<CustomDataNavigatorDayInfo> dayInfos = new List<CustomDataNavigatorDayInfo>();
            // A null or empty list still reaches UpdateCalendarDays as an empty list of day infos.
            if (calendarDays != null && calendarDays.Any())   
            {
                foreach (DayBase calendarDay in calendarDays)
                {
                    // calculationResults is read for every day, so it has to be non-null whenever
                    // calendarDays has entries.
                    bool warning = IsItWarning(calendarDay, calculationResults);
                    bool error = IsItError(calendarDay, calculationResults);
                    // Background colour, with a flag saying whether the day is an absence; then
                    // holiday styling, bold font, the border (shown, colour, width) and finally
                    // the text colour, each worked out by the helpers below.
                    CustomDataNavigatorDayAppearance appearance = CustomDataNavigatorDayAppearance.Default.UseBackColor(GetBackColor(calendarDay), calendarDay is EmployeeAbsenceDay).
                        UseLikeHoliday(IsItHoliday(calendarDay)).UseBoldFont(ValuesCheckerForBoldFont(calendarDay)).
                        UserBorder(ValuesCheckerForBorder(calendarDay, warning, error),GetBorderColor(calendarDay,warning,error),GetBorderWidth(warning,error)).
                        UseForeColor(GetFontColor(calendarDay));

                    CustomDataNavigatorDayInfo customDataNavigatorDayInfo = new CustomDataNavigatorDayInfo(calendarDay.Date,appearance);

                    dayInfos.Add(customDataNavigatorDayInfo);
                }
            }

            
            absenceDayDetailsControl.DateNavigator.UpdateCalendarDays(dayInfos);
            absenceDayDetailsControl.DateNavigator.EndUpdate();
            absenceDayDetailsControl.DateNavigator.Refresh();
            absenceDayDetailsControl.DateNavigator.SelectedRanges.Clear();
        }

        /// <summary>
        /// Absence days are crimson only when IsAboveHoliday is set; any other day is crimson when
        /// a calendar day's type is Holiday or its IsHoliday flag is set, and black otherwise.
        /// </summary>
        private Color GetFontColor(DayBase calendarDay)
        {
            if (calendarDay is EmployeeAbsenceDay)
                return IsItHoliday(calendarDay) ? Color.Crimson : Color.Black;
            else if (calendarDay is EmployeeCalendarDay && ((EmployeeCalendarDay)calendarDay).CalendarDayType.Type == CodebookCalendarDayTypeType.Holiday || ((CalendarDayBase)calendarDay).IsHoliday)
                return Color.Crimson;
            else if(calendarDay is CalendarDay && ((CalendarDay)calendarDay).CalendarDayType.Type == CodebookCalendarDayTypeType.Holiday || ((CalendarDayBase) calendarDay).IsHoliday)
                return Color.Crimson;
            else
                return Color.Black;
        }

        /// <summary>
        /// The holiday test differs by type: absence days use IsAboveHoliday, employee calendar
        /// days accept either a Holiday day type or the IsHoliday flag, plain calendar days look
        /// only at the day type, and any other day is never a holiday.
        /// </summary>
        private bool IsItHoliday(DayBase calendarDay)
        {
            if (calendarDay is EmployeeAbsenceDay)
                return ((EmployeeAbsenceDay)calendarDay).IsAboveHoliday;
            else if (calendarDay is EmployeeCalendarDay)
                return ((EmployeeCalendarDay)calendarDay).CalendarDayType.Type == CodebookCalendarDayTypeType.Holiday || ((CalendarDayBase)calendarDay).IsHoliday;
            else if (calendarDay is CalendarDay)
                return ((CalendarDay)calendarDay).CalendarDayType.Type == CodebookCalendarDayTypeType.Holiday;
            else
                return false;
        }

        /// <summary>
        /// Holidays among calendar-type days are drawn on white so the crimson text stands out;
        /// every other day uses its own Color value converted by ColorHelper.FromArgb.
        /// </summary>
        private Color GetBackColor(DayBase calendarDay) {
            if (calendarDay is EmployeeAbsenceDay)
                return ColorHelper.FromArgb(calendarDay.Color);
            else if (calendarDay is EmployeeCalendarDay)
                return ((CalendarDayBase)calendarDay).CalendarDayType.Type == CodebookCalendarDayTypeType.Holiday ? Color.White : ColorHelper.FromArgb(calendarDay.Color);
            else if (calendarDay is CalendarDay)
                return ((CalendarDayBase)calendarDay).CalendarDayType.Type == CodebookCalendarDayTypeType.Holiday ? Color.White : ColorHelper.FromArgb(calendarDay.Color);
            else
                return ColorHelper.FromArgb(calendarDay.Color);

        }

        /// <summary>
        /// Black for every day except an absence day that IsItHoliday reports, which gets crimson.
        /// </summary>
        private Color GetDefaultBorderColor(DayBase calendarDay)
        {
            if (calendarDay is EmployeeAbsenceDay)
                return IsItHoliday(calendarDay) ? Color.Crimson : Color.Black;
            else if (calendarDay is EmployeeCalendarDay) { return Color.Black; }
            else { return Color.Black; }
        }

        /// <summary>
        /// Absence days are always bold; employee calendar days are bold only while
        /// CorrectedDayDefBegin has no value; all other days are regular.
        /// </summary>
        private bool ValuesCheckerForBoldFont(DayBase calendarDay)
        {
            if (calendarDay is EmployeeAbsenceDay)
                return true;
            else if (calendarDay is EmployeeCalendarDay)
                return !((EmployeeCalendarDay)calendarDay).CorrectedDayDefBegin.HasValue;
            else return false;
        }

        /// <summary>
        /// Employee calendar days always get a border; other days get one only to flag a warning or
        /// an error.
        /// </summary>
        private bool ValuesCheckerForBorder(DayBase calendarDay, bool isWarning, bool isError)
        {
            return calendarDay is EmployeeCalendarDay || isWarning || isError;
        }

        /// <summary>
        /// An error beats a warning: a day in both lists gets a red border, a warning alone gets
        /// yellow, and otherwise the default colour is used.
        /// </summary>
        private Color GetBorderColor(DayBase calendarDay, bool isWarning, bool isError)
        {
            if (isError)
                return Color.Red;
            else if (isWarning)
                return Color.Yellow;
            else
                return GetDefaultBorderColor(calendarDay);
        }

        /// <summary>
        /// Flagged days get a 2-pixel border and every other bordered day gets 1 pixel.
        /// </summary>
        private int GetBorderWidth(bool isWarning, bool isError)
        {
            if (isWarning || isError)
                return 2;
            else
                return 1;
        }

        /// <summary>
        /// Holidays never count as errors; otherwise a day is an error when its Date is in
        /// ListErrors, and a null list means no errors.
        /// </summary>
        private bool IsItError(DayBase calendarDay, TaWorkHistoryWrapper calculationResults)
        {
            if (calculationResults.ListErrors == null || IsItHoliday(calendarDay))
                return false;
            else
                return calculationResults.ListErrors.Contains(calendarDay.Date);
        }

        /// <summary>
        /// A warning needs all of these: the day is not an absence, ListWarnings is not null, the
        /// day is not a holiday, and its Date is in ListWarnings.
        /// </summary>
        private bool IsItWarning(DayBase calendarDay, TaWorkHistoryWrapper calculationResults)
        {
            return ! (calendarDay is EmployeeAbsenceDay) && calculationResults.ListWarnings != null && ! IsItHoliday(calendarDay) ? calculationResults.ListWarnings.Contains(calendarDay.Date) : false;
        }

        /// <summary>
        /// A range inside one calendar month widens to that whole month, ending at midnight of its
        /// last day; anything else widens from the 1st of the start month to the last second of the
        /// end month.
        /// </summary>
        public void FillAbsenceCalendarDateRange(DateTime startDate, DateTime endDate)
        {
            // The 31-day check cannot reject a span inside one month, so in practice the month and
            // year tests decide the branch.
            if ((endDate - startDate).TotalDays <= 31 && endDate.Month == startDate.Month && endDate.Year == startDate.Year)
            {
                int year = startDate.Year;
                int month = startDate.Month;
                int daysInMonth = DateTime.DaysInMonth(year, month);

                DateTime monthStart = new DateTime(year, month, 1);
                DateTime monthEnd = new DateTime(year, month, daysInMonth);

                absenceDayDetailsControl.DateNavigator.StartDate = monthStart;
                absenceDayDetailsControl.DateNavigator.EndDate = monthEnd;
            }
            else
            {
                // From 15 March to 3 May this sets 1 March 00:00:00 to 31 May 23:59:59, found by
                // taking 1 May, adding a month and stepping back one second.
                absenceDayDetailsControl.DateNavigator.StartDate = new DateTime(startDate.Year, startDate.Month, 1);
                absenceDayDetailsControl.DateNavigator.EndDate = new DateTime(endDate.Year, endDate.Month, 1).AddMonths(1).AddSeconds(-1);
            }
        }

       public void FillCalendar(Calendar calendar)
        {
            _calendar = calendar;
        }

        public void FillDateRangeText(string dateRangeText)
        {
            _toolbarDateRangeFilterSubItem.Caption = dateRangeText;
        }

        public void FillCalendarName(string calendarName)
        {            
            _toolbarCalendarStaticItem.Caption = calendarName;
        }

        public void FillEventsLog(IList<EventLogEntry> eventslist)
        {                     
        }

        public void FillCalculationResults(TaWorkHistoryWrapper calculationResults)
        {
            // Every grid and the totals in the attendances container are filled from one
            // calculation result.
            workHistoryAttendancesContainer1.FillControlls(calculationResults);
        }

        public void SetRowsToSelectedDate(DateTime date)
        {
            // Moves the container's grids to the given date; SelectSummaryRowByDate below does the
            // focusing in this class.
            workHistoryAttendancesContainer1.SetRowsToSelectedDate(date);
        }

        public EmployeeWorkHistoryDateRange LastSelectedDateRange => _lastSelectedDateRange;

        /// <summary>
        /// The range's year is taken from startTime, so the next month button click uses that year.
        /// </summary>
        public void SetLastSelectedDateRange(DateTime startTime, DateTime endTime, EmployeeWorkHistoryDateRangeType dateRangeType)
        {
            _lastSelectedDateRange = new EmployeeWorkHistoryDateRange(startTime, endTime, dateRangeType, startTime.Year);
        }

        /// <summary>
        /// Reads the id that the details grid reports for its current selection;
        /// GetEventIdFromSlectedItemFromWorkHistoryCalendarDayDetails reads the focused row
        /// instead.
        /// </summary>
        public int SelectedEventId
        {
            get { return workHistoryAttendancesContainer1.workHistoryDaysDetailsControl1.SelectedId; }
        }

        /// <summary>
        /// Each of these three gives the date and time that one grid proposes for a new event,
        /// letting the presenter take it from whichever grid raised the add command.
        /// </summary>
        public DateTime ProposeDateTimeFromHistoryDaysDetails
        {
            get { return workHistoryAttendancesContainer1.workHistoryDaysDetailsControl1.ProposedDateTime; }
        }

        public DateTime ProposeDateTimeFromHistoryListOfDays
        {
            get { return workHistoryAttendancesContainer1.workHistoryDaysListControl1.ProposedDateTime; }
        }

        public DateTime ProposeDateTimeFromHistoryTotalTimes
        {
            get { return workHistoryAttendancesContainer1.workHistoryAttTypeSumsControl1.ProposedDateTime; }
        }

        /// <summary>
        /// The splitter is shown and hidden together with the calendar group so it never sits next
        /// to an empty column.
        /// </summary>
        public void ShowAbsenceCalendar()
        {
            groupCalendar.Visibility = LayoutVisibility.Always;
            splitterItem1.Visibility = LayoutVisibility.Always;
        }

        public void HideAbsenceCalendar()
        {
            groupCalendar.Visibility = LayoutVisibility.Never;
            splitterItem1.Visibility = LayoutVisibility.Never;
        }

        /// <summary>
        /// The days-list, type-sums and discrepancies grids switch their own controls; for the
        /// details grid the add, edit, edit-absence and report items are set here one by one.
        /// </summary>
        public void SetControlsEnabled(bool state)
        {
            workHistoryAttendancesContainer1.workHistoryDaysListControl1.SetControlsEnabled(state);

            workHistoryAttendancesContainer1.workHistoryDaysDetailsControl1.addEventBarButton.Enabled = state;
            workHistoryAttendancesContainer1.workHistoryDaysDetailsControl1.addEventPopupMenuItem.Enabled = state;
            workHistoryAttendancesContainer1.workHistoryDaysDetailsControl1.editEventBarButton.Enabled = state;
            workHistoryAttendancesContainer1.workHistoryDaysDetailsControl1.editPopupMenuItem.Enabled = state;
            workHistoryAttendancesContainer1.workHistoryDaysDetailsControl1.editAbsencePopupMenuItem.Enabled = state;
            workHistoryAttendancesContainer1.workHistoryDaysDetailsControl1.reportBarButtonItem.Enabled = state;

            workHistoryAttendancesContainer1.workHistoryAttTypeSumsControl1.SetControlsEnabled(state);
            workHistoryAttendancesContainer1.workHistoryDiscrepanciesControl1.SetControlsEnabled(state);
        }

        /// <summary>
        /// These two expose the event-log list and details panes from the second tab so the
        /// presenter can drive them through their own interfaces.
        /// </summary>
        public IEventLogEntryListView EventLogEntryListView => EventLogEntryListControl;

        public IEventLogEntryDetailsView EventLogEntryDetailsView => eventLogEntryDetailsView1;


        /// <summary>
        /// Returns -1 when the grid is missing, when the focused handle is negative (no row, or a
        /// group row in a DevExpress grid), or when the focused row yields null; otherwise returns
        /// that row's EventId.
        /// </summary>
        public int GetEventIdFromSlectedItemFromWorkHistoryCalendarDayDetails()
        {
            if (workHistoryAttendancesContainer1.workHistoryDaysDetailsControl1.gridView1 != null && workHistoryAttendancesContainer1.workHistoryDaysDetailsControl1.gridView1.FocusedRowHandle >= 0)
            {
                // A direct cast, so a focused row of another type throws InvalidCastException
                // instead of returning -1.
                TaDaysDetailsItem item = (TaDaysDetailsItem)workHistoryAttendancesContainer1.workHistoryDaysDetailsControl1.gridView1.GetRow(workHistoryAttendancesContainer1.workHistoryDaysDetailsControl1.gridView1.FocusedRowHandle);
                if (item != null)
                    return item.EventId;
                else
                    return -1;
            }
            else
            {
                return -1;
            }
        }

        /// <summary>
        /// These four hand the grids to the presenter as IPrintable for printing or export.
        /// </summary>
        public IPrintable WorkHistoryDaysListGridControl
        {
            get { return workHistoryAttendancesContainer1.workHistoryDaysListControl1.gridControl1; }
        }

        public IPrintable WorkHistoryCalendarDayDetailsGridControl
        {
            get { return workHistoryAttendancesContainer1.workHistoryDaysDetailsControl1.gridControl1; }
        }

        public IPrintable WorkHistoryTotalTimeGridControl
        {
            get { return workHistoryAttendancesContainer1.workHistoryAttTypeSumsControl1.gridControl1; }
        }

        public IPrintable WorkHistoryDiscrepanciesGridControl
        {
            get { return workHistoryAttendancesContainer1.workHistoryDiscrepanciesControl1.gridControl1; }
        }

        /// <summary>
        /// Creates a new, hidden total-sums control on each call, labels it with the cached
        /// captions, fills it from BottomSumsItems and returns its rich-text form; the control
        /// stays in layoutControl1 until RemoveAllControlsFromTab.
        /// </summary>
        public RichTextBox GeneratePrintableRichTextBoxWorkPeriodTotalSumsControlReport(TaWorkHistoryWrapper taWorkHistoryWrapper)
        {
            WorkPeriodTotalSumsControl workPeriodTotalSumsControl = new WorkPeriodTotalSumsControl();
            workPeriodTotalSumsControl.LabelCalendarWorkingHoursCaption = _labelCalendarWorkingHoursCaption;
            workPeriodTotalSumsControl.LabelCalculatedWorkingHoursCaption = _labelCalculatedWorkingHoursCaption;
            workPeriodTotalSumsControl.LabelBalanceCaption = _labelBalanceCaption;
            workPeriodTotalSumsControl.LabelLateEntriesCaption = _labelLateEntriesCaption;
            workPeriodTotalSumsControl.LabelEarlyDeparturesCaption = _labelEarlyDeparturesCaption;
            workPeriodTotalSumsControl.LabelSundaysAndHolidaysCaption = _labelSundaysAndHolidaysCaption;
            workPeriodTotalSumsControl.LabelNightHoursCaption = _labelNightHoursCaption;
            workPeriodTotalSumsControl.LabelOvertimesCaption = _labelOvertimesCaption;

            // The control is added to the layout before it is filled and then hidden, so it
            // belongs to this view's control tree but is never shown.
            layoutControl1.Controls.Add(workPeriodTotalSumsControl);
            workPeriodTotalSumsControl.FillControls(taWorkHistoryWrapper.BottomSumsItems);
            workPeriodTotalSumsControl.Visible = false;

            return workPeriodTotalSumsControl.GetTextBoxLink();
        }

        /// <summary>
        /// Same steps as the rich-text variant, plus the two grid column captions, but returns the
        /// control's printable report view instead of text.
        /// </summary>
        public IPrintable GeneratePrintableWorkPeriodTotalSumsControlReport(TaWorkHistoryWrapper taWorkHistoryWrapper)
        {
            WorkPeriodTotalSumsControl workPeriodTotalSumsControl = new WorkPeriodTotalSumsControl();
            workPeriodTotalSumsControl.LabelCalendarWorkingHoursCaption = _labelCalendarWorkingHoursCaption;
            workPeriodTotalSumsControl.LabelCalculatedWorkingHoursCaption = _labelCalculatedWorkingHoursCaption;
            workPeriodTotalSumsControl.LabelBalanceCaption = _labelBalanceCaption;
            workPeriodTotalSumsControl.LabelLateEntriesCaption = _labelLateEntriesCaption;
            workPeriodTotalSumsControl.LabelEarlyDeparturesCaption = _labelEarlyDeparturesCaption;
            workPeriodTotalSumsControl.LabelSundaysAndHolidaysCaption = _labelSundaysAndHolidaysCaption;
            workPeriodTotalSumsControl.LabelNightHoursCaption = _labelNightHoursCaption;
            workPeriodTotalSumsControl.LabelOvertimesCaption = _labelOvertimesCaption;
            workPeriodTotalSumsControl.GridColumnCaption = WorkPeriodTotalSumsColumnCaption;
            workPeriodTotalSumsControl.GridColumnValue = WorkPeriodTotalSumsColumnValue;

            layoutControl1.Controls.Add(workPeriodTotalSumsControl);
            workPeriodTotalSumsControl.FillControls(taWorkHistoryWrapper.BottomSumsItems);
            workPeriodTotalSumsControl.Visible = false;

            return workPeriodTotalSumsControl.GetReportView();
        }

        /// <summary>
        /// Collects direct children of layoutControl1 whose type is one of the listed control types
        /// and only then removes them, so the collection is not modified while it is being
        /// enumerated.
        /// </summary>
        public void RemoveAllControlsFromTab()
        {
            List<System.Windows.Forms.Control> controlsForRemove = new List<System.Windows.Forms.Control>();
            foreach (System.Windows.Forms.Control oneControl in layoutControl1.Controls)
            {
                // Removes the hidden controls built by the Generate methods along with any
                // children of the other listed types; controls nested deeper in those children are
                // not inspected.
                if (oneControl is WorkPeriodTotalSumsControl)
                {
                    controlsForRemove.Add(oneControl);
                }
                else if (oneControl is WorkHistoryDaysDetailsControl)
                {
                    controlsForRemove.Add(oneControl);
                }
                else if (oneControl is WorkHistoryDaysListControl)
                {
                    controlsForRemove.Add(oneControl);
                }
                else if (oneControl is WorkHistoryAttTypeSumsControl)
                {
                    controlsForRemove.Add(oneControl);
                }
                else if (oneControl is WorkHistoryDiscrepanciesControl)
                {
                    controlsForRemove.Add(oneControl);
                }
                else if (oneControl is EmployeeLeaveListView)
                {
                    controlsForRemove.Add(oneControl);
                }
                else if (oneControl is TotalSumsBottomContainer)
                {
                    controlsForRemove.Add(oneControl);
                }
            }
            foreach (Control control in controlsForRemove)
            {
                layoutControl1.Controls.Remove(control);
            }
        }

        /// <summary>
        /// The first date in the navigator's selection, or null when nothing is selected.
        /// </summary>
        public DateTime? NavigatorSelectedDate
        {
            get
            {
                return absenceDayDetailsControl.DateNavigator.Selection.Count > 0
                    ? (DateTime?)absenceDayDetailsControl.DateNavigator.Selection[0]
                    : null;
            }
        }

        /// <summary>
        /// Walks upward through visible rows, recursing once per row, until it reaches a summary
        /// TaDaysDetailsItem; returns null once GetPrevVisibleRow gives a negative index, meaning
        /// the top was passed.
        /// </summary>
        private TaDaysDetailsItem GetPrevTaDaysDetailsItem(int rowIndexId)
        {
            int i = workHistoryAttendancesContainer1.workHistoryDaysDetailsControl1.gridView1.GetPrevVisibleRow(rowIndexId);
            if (i < 0)
                return null;
            object row = workHistoryAttendancesContainer1.workHistoryDaysDetailsControl1.gridView1.GetRow(i);
            if (row is TaDaysDetailsItem && ((TaDaysDetailsItem)row).IsSummary)
            {
                return (TaDaysDetailsItem)row;
            }
            else
            {
                return GetPrevTaDaysDetailsItem(i);
            }
        }

        /// <summary>
        /// Mirror of the previous-row search, walking downward with GetNextVisibleRow; returns null
        /// when no summary row follows.
        /// </summary>
        private TaDaysDetailsItem GetNextTaDaysDetailsItem(int rowIndexId)
        {
            int i = workHistoryAttendancesContainer1.workHistoryDaysDetailsControl1.gridView1.GetNextVisibleRow(rowIndexId);
            if (i < 0)
                return null;
            object row = workHistoryAttendancesContainer1.workHistoryDaysDetailsControl1.gridView1.GetRow(i);
            if (row is TaDaysDetailsItem && ((TaDaysDetailsItem)row).IsSummary)
            {
                return (TaDaysDetailsItem)row;
            }
            else
            {
                return GetNextTaDaysDetailsItem(i);
            }
        }

        /// <summary>
        /// Show summary row and select top rows in all workHistory control for current day
        /// </summary>
        /// <param name="date"></param>
        public void SelectSummaryRowByDate(DateTime date)
        {
            // The same search runs on each of the four grids in turn: the first summary row whose
            // WorkDayDate falls on the given calendar day is selected and focused, and a grid with
            // no match keeps its current focus.
            int rowIndexID = -1;
            // Days details control selecting
            for (int i = 0; i < workHistoryAttendancesContainer1.workHistoryDaysDetailsControl1.gridView1.DataRowCount; i++)
            {
                // Only the date part is compared, so 08:00 and 17:00 on the same day both match a
                // summary row for that day.
                object row = workHistoryAttendancesContainer1.workHistoryDaysDetailsControl1.gridView1.GetRow(i);
                if (row is TaDaysDetailsItem && ((TaDaysDetailsItem)row).IsSummary && ((TaDaysDetailsItem)row).WorkDayDate.Date.Equals(date.Date))
                {
                    rowIndexID = i;
                    break;
                }
            }
            if (rowIndexID > -1)
            {
                workHistoryAttendancesContainer1.workHistoryDaysDetailsControl1.gridView1.SelectRow(rowIndexID);
                workHistoryAttendancesContainer1.workHistoryDaysDetailsControl1.gridView1.FocusedRowHandle = rowIndexID;
            }
            // Reset before the next grid so a match in one grid is never applied to another.
            rowIndexID = -1;

            // Days list control selecting
            for (int i = 0; i < workHistoryAttendancesContainer1.workHistoryDaysListControl1.gridView1.DataRowCount; i++)
            {
                object row = workHistoryAttendancesContainer1.workHistoryDaysListControl1.gridView1.GetRow(i);
                if (row is TaDaysListItem && ((TaDaysListItem)row).IsSummary && ((TaDaysListItem)row).WorkDayDate.Date.Equals(date.Date))
                {
                    rowIndexID = i;
                    break;
                }
            }

            if (rowIndexID > -1)
            {
                workHistoryAttendancesContainer1.workHistoryDaysListControl1.gridView1.SelectRow(rowIndexID);
                workHistoryAttendancesContainer1.workHistoryDaysListControl1.gridView1.FocusedRowHandle = rowIndexID;
            }
            rowIndexID = -1;

            // AttTypeSums control selecting
            for (int i = 0; i < workHistoryAttendancesContainer1.workHistoryAttTypeSumsControl1.gridView1.DataRowCount; i++)
            {
                object row = workHistoryAttendancesContainer1.workHistoryAttTypeSumsControl1.gridView1.GetRow(i);
                if (row is TaTotalSumsItem && ((TaTotalSumsItem)row).IsSummary && ((TaTotalSumsItem)row).WorkDayDate.Date.Equals(date.Date))
                {
                    rowIndexID = i;
                    break;
                }
            }
            if (rowIndexID > -1)
            {
                workHistoryAttendancesContainer1.workHistoryAttTypeSumsControl1.gridView1.SelectRow(rowIndexID);
                workHistoryAttendancesContainer1.workHistoryAttTypeSumsControl1.gridView1.FocusedRowHandle = rowIndexID;
            }
            rowIndexID = -1;

            // Discrepancies control selecting
            for (int i = 0; i < workHistoryAttendancesContainer1.workHistoryDiscrepanciesControl1.gridView1.DataRowCount; i++)
            {
                object row = workHistoryAttendancesContainer1.workHistoryDiscrepanciesControl1.gridView1.GetRow(i);
                if (row is TaDiscrepancyItem && ((TaDiscrepancyItem)row).IsSummary && ((TaDiscrepancyItem)row).WorkDayDate.Date.Equals(date.Date))
                {
                    rowIndexID = i;
                    break;
                }
            }
            if (rowIndexID > -1)
            {
                workHistoryAttendancesContainer1.workHistoryDiscrepanciesControl1.gridView1.SelectRow(rowIndexID);
                workHistoryAttendancesContainer1.workHistoryDiscrepanciesControl1.gridView1.FocusedRowHandle = rowIndexID;
            }
        }

        /// <summary>
        /// Index of the inner tab inside the attendances container, which is separate from the
        /// outer Attendances/Event log tab reported below.
        /// </summary>
        public int GetSelectedAttendanceTabIndex
        {
            get
            {
                return workHistoryAttendancesContainer1.SelectedTabPageIndex;
            }
        }

        /// <summary>
        /// Index of the outer tab: 0 is Attendances and 1 is Event log, following the order the
        /// designer adds the pages.
        /// </summary>
        public int GetSelectedEmployeeAbsenceDayDetailsTabName
        {
            get
            {
                return tabbedControlGroup1.SelectedTabPageIndex;
            }
        }

        /// <summary>
        /// The nearest summary row above the focused row in the details grid, or null when there is
        /// none.
        /// </summary>
        public TaDaysDetailsItem PreviewTaDayDetailsRow
        {
            get { return GetPrevTaDaysDetailsItem(workHistoryAttendancesContainer1.workHistoryDaysDetailsControl1.gridView1.FocusedRowHandle); }
        }

        /// <summary>
        /// These four cast the focused row of their grid directly, so a row holding another type
        /// throws InvalidCastException.
        /// </summary>
        public TaDaysDetailsItem SelectedRowFromHistoryDaysDetails
        {
            get { return (TaDaysDetailsItem)workHistoryAttendancesContainer1.workHistoryDaysDetailsControl1.gridView1.GetRow(workHistoryAttendancesContainer1.workHistoryDaysDetailsControl1.gridView1.FocusedRowHandle); }
        }

        public TaDaysListItem SelectedRowFromHistoryListOfDays
        {
            get { return (TaDaysListItem)workHistoryAttendancesContainer1.workHistoryDaysListControl1.gridView1.GetRow(workHistoryAttendancesContainer1.workHistoryDaysListControl1.gridView1.FocusedRowHandle); }
        }

        public TaTotalSumsItem SelectedRowFromAttTypeSums
        {
            get { return (TaTotalSumsItem)workHistoryAttendancesContainer1.workHistoryAttTypeSumsControl1.gridView1.GetRow(workHistoryAttendancesContainer1.workHistoryAttTypeSumsControl1.gridView1.FocusedRowHandle); }
        }
        public TaDiscrepancyItem SelectedRowFromDiscrepancies
        {
            get { return (TaDiscrepancyItem) workHistoryAttendancesContainer1.workHistoryDiscrepanciesControl1.gridView1.GetRow(workHistoryAttendancesContainer1.workHistoryDiscrepanciesControl1.gridView1.FocusedRowHandle); }
        }
        /// <summary>
        /// The nearest summary row below the focused row in the details grid, or null when there is
        /// none.
        /// </summary>
        public TaDaysDetailsItem NextTaDayDetailsRow
        {
            get
            {
                return GetNextTaDaysDetailsItem(workHistoryAttendancesContainer1.workHistoryDaysDetailsControl1.gridView1.FocusedRowHandle);
            }
        }

        /// <summary>
        /// Reads and writes the details grid's show-events-under-definition toggle, letting the
        /// presenter read and restore it.
        /// </summary>
        public bool ShowEnevtsUnderRangeDefinition
        {
            get { return workHistoryAttendancesContainer1.workHistoryDaysDetailsControl1.ShowHideEventsUnderRangeDefinitionStatus; }
            set { workHistoryAttendancesContainer1.workHistoryDaysDetailsControl1.ShowHideEventsUnderRangeDefinitionStatus = value; }
        }

        //IEmployeeAbsenceDayDetailsViewEvents Implementation       
        public void OnTestCommand()
        {
            // Each On method from here passes the call to the presenter and does nothing when no
            // handler is attached.
            EventsHandler?.OnTestCommand();
        }

        public void OnChangeDateRangeCommand()
        {
            EventsHandler?.OnChangeDateRangeCommand();
        }

        public void OnShowEmployeeCalendarDaysCommand()
        {
            EventsHandler?.OnShowEmployeeCalendarDaysCommand();
        }

        public void OnShowEmployeeAbsenceDaysCommand()
        {
            EventsHandler?.OnShowEmployeeAbsenceDaysCommand();
        }

        public void OnHideEmployeeCalendarDaysCommand()
        {
            EventsHandler?.OnHideEmployeeCalendarDaysCommand();
        }

        public void OnHideEmployeeAbsenceDaysCommand()
        {
            EventsHandler?.OnHideEmployeeAbsenceDaysCommand();
        }

        public void OnAddEventLogEntryCommand()
        {
            EventsHandler?.OnAddEventLogEntryCommand();
        }

        public void OnUpdateEventLogEntryCommand()
        {                        
            EventsHandler?.OnUpdateEventLogEntryCommand();
        }

        public void OnDeleteEventLogEntryCommand()
        {
            EventsHandler?.OnDeleteEventLogEntryCommand();
        }

        public void OnSelectedEventLogEntryChangedCommand()
        {
            EventsHandler?.OnSelectedEventLogEntryChangedCommand();
        }

        public void OnEventLogListSelectedCommand()
        {
            EventsHandler?.OnEventLogListSelectedCommand();
        }

        public void OnAttendancesListSelectedCommand()
        {
            EventsHandler?.OnAttendancesListSelectedCommand();
        }

        public void OnReportButtonClickCommand()
        {
            EventsHandler?.OnReportButtonClickCommand();
        }

        public void OnReviseCurrentDefinitionCommand()
        {
            EventsHandler?.OnReviseCurrentDefinitionCommand();
        }

        public void OnMakeSnapshotCommand()
        {
            EventsHandler?.OnMakeSnapshotCommand();
        }

        public void OnShowSelectedDayCommand()
        {
            EventsHandler?.OnShowSelectedDayCommand();
        }

        public void OnNavigatorCalendatDataClikCommand()
        {
            EventsHandler?.OnNavigatorCalendatDataClikCommand();
        }

        public void OnShowHideEventsUnderDefinitionClikCommand()
        {
            EventsHandler?.OnShowHideEventsUnderDefinitionClikCommand();
        }

        /// <summary>
        /// Raised by both date-range paths before OnChangeDateRangeCommand, so the presenter can
        /// store the range before it reloads data.
        /// </summary>
        public void OnSaveSelectedDate()
        {
            EventsHandler?.OnSaveSelectedDate();
        }

        public void OnEventLogEntryListViewFocusedRowChanged()
        {
            EventsHandler?.OnEventLogEntryListViewFocusedRowChanged();
        }

        /// <summary>
        /// Any page other than the event-log tab counts as the attendances list, so the presenter
        /// always hears which list is now visible.
        /// </summary>
        private void tabbedControlGroup1_SelectedPageChanged(object sender, LayoutTabPageChangedEventArgs e)
        {
            if (e.Page == tabEventLog)
                OnEventLogListSelectedCommand();
            else
                OnAttendancesListSelectedCommand();
        }

        #region IEmployeeAbsenceDayDetailsViewLocalizableElements members

        /// <summary>
        /// LabelCalendar and LabelDateRange are only stored, and nothing else in this class reads
        /// them.
        /// </summary>
        public string LabelCalendar { get; set; }        
        public string LabelDateRange { get; set; }
        /// <summary>
        /// Writes the text to both the caption and the customization-form name, so the two always
        /// match.
        /// </summary>
        public string GroupCalendarText { set => groupCalendar.Text = groupCalendar.CustomizationFormText = value; }
        public string ButtonEditAbsenceText { set => absenceDayDetailsControl.btnEditAbsence.Caption = value; }
        /// <summary>
        /// Each assignment builds a new SuperToolTip from the text and replaces the check item's
        /// tooltip.
        /// </summary>
        public string ToolTipShowHideCalendarDaysText { set {
                DevExpress.Utils.SuperToolTipSetupArgs toolTip = new DevExpress.Utils.SuperToolTipSetupArgs();
                toolTip.Contents.Text = value;
                absenceDayDetailsControl.checkShowHideCalendarDays.SuperTip = new DevExpress.Utils.SuperToolTip();
                absenceDayDetailsControl.checkShowHideCalendarDays.SuperTip.Setup(toolTip);
            } }
        public string ToolTipShowHideAbsenceDaysText { set {
                DevExpress.Utils.SuperToolTipSetupArgs toolTip = new DevExpress.Utils.SuperToolTipSetupArgs();
                toolTip.Contents.Text = value;
                absenceDayDetailsControl.checkShowHideAbsenceDays.SuperTip = new DevExpress.Utils.SuperToolTip();
                absenceDayDetailsControl.checkShowHideAbsenceDays.SuperTip.Setup(toolTip);
            } }
        /// <summary>
        /// Needs _toolbarSelectDateRangeItem, which the constructor creates through
        /// InitializeToolbarItems.
        /// </summary>
        public string ToolbarButtonSelectDateRangeText { set => _toolbarSelectDateRangeItem.Caption = value; }

        /// <summary>
        /// These texts are stored here and copied into each new range-selection dialog that
        /// SelectDateRangeItemClick opens.
        /// </summary>
        public string DateRangeSelectTitle { get; set; }
        public string DateRangeSelectRadioButtonMonthText { get; set; }
        public string DateRangeSelectRadioButtomPeriodText { get; set; }
        public string DateRangeSelectLabelYear { get; set; }
        public string DateRangeSelectLabelFrom { get; set; }
        public string DateRangeSelectLabelTo { get; set; }
        public string DateRangeSelectButtonOKText { get; set; }
        public string DateRangeSelectButtonCancelText { get; set; }
        public string WarningDateOutOfRangeMessage { get; set; }
        public string QuestionDateOutOfRangeMessage { get; set; }

        /// <summary>
        /// Set the visible titles of the two outer tabs.
        /// </summary>
        public string LabelWorkHistoryTabAttendancesCaption { set => tabAttendance.Text = value; }
        public string LabelWorkHistoryTabEvetLogCaption { set => tabEventLog.Text = value; }


        /// <summary>
        /// The captions below are write-only and forward straight to the child control that shows
        /// them.
        /// </summary>
        public string ButtonAddCaption { set => workHistoryAttendancesContainer1.workHistoryDaysDetailsControl1.ButtonAddCaption = value; }
        public string ButtonEditCaption { set => workHistoryAttendancesContainer1.workHistoryDaysDetailsControl1.ButtonEditCaption = value; }
        public string ButtonRemoveCaption { set => workHistoryAttendancesContainer1.workHistoryDaysDetailsControl1.ButtonRemoveCaption = value; }
        public string ButtonReportCaption { set => workHistoryAttendancesContainer1.workHistoryDaysDetailsControl1.ButtonReportCaption = value; }
        public string ButtonXMLCaption { set => workHistoryAttendancesContainer1.workHistoryDaysDetailsControl1.ButtonXMLCaption = value; }
        public string ButtonMakeSnapshotCaption { set => workHistoryAttendancesContainer1.workHistoryDaysDetailsControl1.ButtonMakeSnapshotCaption = value; }
        public string ButtonItemShowHideEventsUnderDefinitionCaption { set => workHistoryAttendancesContainer1.workHistoryDaysDetailsControl1.ButtonItemShowHideEventsUnderDefinitionCaption = value; }
        public string GridColumnWorkDateStr { set => workHistoryAttendancesContainer1.workHistoryDaysDetailsControl1.GridColumnWorkDateStr = value; }
        public string GridColumnColorCode { set => workHistoryAttendancesContainer1.workHistoryDaysDetailsControl1.GridColumnColorCode = value; }
        public string GridColumnAttendanceTypeName { set => workHistoryAttendancesContainer1.workHistoryDaysDetailsControl1.GridColumnAttendanceTypeName = value; }
        public string GridColumnEventName { set => workHistoryAttendancesContainer1.workHistoryDaysDetailsControl1.GridColumnEventName = value; }
        public string GridColumnAttendanceTerminalName { set => workHistoryAttendancesContainer1.workHistoryDaysDetailsControl1.GridColumnAttendanceTerminalName = value; }
        public string GridColumnTotalTime { set => workHistoryAttendancesContainer1.workHistoryDaysDetailsControl1.GridColumnTotalTime = value; }
        public string GridColumnCalculatedTime { set => workHistoryAttendancesContainer1.workHistoryDaysDetailsControl1.GridColumnCalculatedTime = value; }
        public string GridColumnAddedFlag { set => workHistoryAttendancesContainer1.workHistoryDaysDetailsControl1.GridColumnAddedFlag = value; }
        public string GridColumnComment { set => workHistoryAttendancesContainer1.workHistoryDaysDetailsControl1.GridColumnComment = value; }
        public string PopupMenuItemButtonAddEventCaption { set => workHistoryAttendancesContainer1.workHistoryDaysDetailsControl1.PopupMenuItemButtonAddEventCaption = value; }
        public string PopupMenuItemButtonEditEventCaption { set => workHistoryAttendancesContainer1.workHistoryDaysDetailsControl1.PopupMenuItemButtonEditEventCaption = value; }
        public string PopupMenuItemButtonRemoveEventCaption { set => workHistoryAttendancesContainer1.workHistoryDaysDetailsControl1.PopupMenuItemButtonRemoveEventCaption = value; }
        public string PopupMenuItemButtonEditAbsenceCaption { set => workHistoryAttendancesContainer1.workHistoryDaysDetailsControl1.PopupMenuItemButtonEditAbsenceCaption = value; }
        public string PopupMenuItemButtonReviseCurrentDefinitionCaption { set => workHistoryAttendancesContainer1.workHistoryDaysDetailsControl1.PopupMenuItemButtonReviseCurrentDefinitionCaption = value; }
        public string PopupMenuItemButtonShowSelectedDayCaption { set => workHistoryAttendancesContainer1.workHistoryDaysDetailsControl1.PopupMenuItemButtonShowSelectedDayCaption = value; }
        /// <summary>
        /// These captions go to the totals container under the attendance grids.
        /// </summary>
        public string GridColumnColorCaption { set => workHistoryAttendancesContainer1.totalSumsBottomContainer.GridColumnColorCaption = value; }
        public string GridColumnCodeCaption { set => workHistoryAttendancesContainer1.totalSumsBottomContainer.GridColumnCodeCaption = value; }
        public string GridColumnAttendanceTypeCaption { set => workHistoryAttendancesContainer1.totalSumsBottomContainer.GridColumnAttendanceTypeCaption = value; }
        public string GridColumnTotalTimeCaption { set => workHistoryAttendancesContainer1.totalSumsBottomContainer.GridColumnTotalTimeCaption = value; }
        public string GridColumnCalculatedWorktimeCaption { set => workHistoryAttendancesContainer1.totalSumsBottomContainer.GridColumnCalculatedWorktimeCaption = value; }
        public string GridColumnSundaysCaption { set => workHistoryAttendancesContainer1.totalSumsBottomContainer.GridColumnSundaysCaption = value; }
        public string GridColumnNightHoursCaption { set => workHistoryAttendancesContainer1.totalSumsBottomContainer.GridColumnNightHoursCaption = value; }
        /// <summary>
        /// These setters chain assignments, so one value both labels the totals container and is
        /// cached for the report controls the Generate methods build later.
        /// </summary>
        public string WorkTotalsGroupCaption { set => workHistoryAttendancesContainer1.totalSumsBottomContainer.WorkTotalsGroupCaption = _workTotalsGroupCaption = value; }
        public string LabelCalendarWorkingHoursCaption { set => workHistoryAttendancesContainer1.totalSumsBottomContainer.LabelCalendarWorkingHoursCaption = _labelCalendarWorkingHoursCaption = value; }
        public string LabelCalculatedWorkingHoursCaption { set => workHistoryAttendancesContainer1.totalSumsBottomContainer.LabelCalculatedWorkingHoursCaption = _labelCalculatedWorkingHoursCaption = value; }
        public string LabelBalanceCaption { set => workHistoryAttendancesContainer1.totalSumsBottomContainer.LabelBalanceCaption = _labelBalanceCaption = value; }
        public string LabelLateEntriesCaption { set => workHistoryAttendancesContainer1.totalSumsBottomContainer.LabelLateEntriesCaption = _labelLateEntriesCaption = value; }
        public string LabelEarlyDeparturesCaption { set => workHistoryAttendancesContainer1.totalSumsBottomContainer.LabelEarlyDeparturesCaption = _labelEarlyDeparturesCaption = value; }
        public string LabelSundaysAndHolidaysCaption { set => workHistoryAttendancesContainer1.totalSumsBottomContainer.LabelSundaysAndHolidaysCaption = _labelSundaysAndHolidaysCaption = value; }
        public string LabelNightHoursCaption { set => workHistoryAttendancesContainer1.totalSumsBottomContainer.LabelNightHoursCaption = _labelNightHoursCaption = value; }
        public string LabelOvertimesCaption { set => workHistoryAttendancesContainer1.totalSumsBottomContainer.LabelOvertimesCaption = _labelOvertimesCaption = value; }
        public string LabelControlTotalAttendancesCaption { set => workHistoryAttendancesContainer1.totalSumsBottomContainer.LabelControlTotalAttendancesCaption = _labelControlTotalAttendancesCaption = value; }

        /// <summary>
        /// Used only as the grid column captions of the printable total-sums control in
        /// GeneratePrintableWorkPeriodTotalSumsControlReport.
        /// </summary>
        public string WorkPeriodTotalSumsColumnCaption { get; set; }
        public string WorkPeriodTotalSumsColumnValue { get; set; }

        /// <summary>
        /// The days-list grid's captions.
        /// </summary>
        public string WorkHistoryDaysListButtonReportCaption { set => workHistoryAttendancesContainer1.workHistoryDaysListControl1.WorkHistoryDaysListButtonReportCaption = value; }
        public string WorkHistoryDaysListButtonXMLCaption { set => workHistoryAttendancesContainer1.workHistoryDaysListControl1.WorkHistoryDaysListButtonXMLCaption = value; }
        public string WorkHistoryDaysListGridColumnWorkDateStr { set => workHistoryAttendancesContainer1.workHistoryDaysListControl1.WorkHistoryDaysListGridColumnWorkDateStr = value; }
        public string WorkHistoryDaysListGridColumnColorCode { set => workHistoryAttendancesContainer1.workHistoryDaysListControl1.WorkHistoryDaysListGridColumnColorCode = value; }
        public string WorkHistoryDaysListGridColumnWorkDayName { set => workHistoryAttendancesContainer1.workHistoryDaysListControl1.WorkHistoryDaysListGridColumnWorkDayName = value; }
        public string WorkHistoryDaysListGridColumnComment { set => workHistoryAttendancesContainer1.workHistoryDaysListControl1.WorkHistoryDaysListGridColumnComment = value; }
        public string WorkHistoryDaysListGridColumnTotalTime { set => workHistoryAttendancesContainer1.workHistoryDaysListControl1.WorkHistoryDaysListGridColumnTotalTime = value; }
        public string WorkHistoryDaysListGridColumnCalculatedTime { set => workHistoryAttendancesContainer1.workHistoryDaysListControl1.WorkHistoryDaysListGridColumnCalculatedTime = value; }
        public string WorkHistoryDaysListPopupMenuItemButtonAddEventCaption { set => workHistoryAttendancesContainer1.workHistoryDaysListControl1.WorkHistoryDaysListPopupMenuItemButtonAddEventCaption = value; }
        public string WorkHistoryDaysListPopupMenuItemButtonEditAbsenceCaption { set => workHistoryAttendancesContainer1.workHistoryDaysListControl1.WorkHistoryDaysListPopupMenuItemButtonEditAbsenceCaption = value; }
        public string WorkHistoryDaysListPopupMenuItemButtonReviseCurrentDefinitionCaption { set => workHistoryAttendancesContainer1.workHistoryDaysListControl1.WorkHistoryDaysListPopupMenuItemButtonReviseCurrentDefinitionCaption = value; }
        public string WorkHistoryDaysListPopupMenuItemButtonShowSelectedDayCaption { set => workHistoryAttendancesContainer1.workHistoryDaysListControl1.WorkHistoryDaysListPopupMenuItemButtonShowSelectedDayCaption = value; }
        /// <summary>
        /// The discrepancies grid's captions.
        /// </summary>
        public string WorkHistoryDiscrepanciesButtonReportCaption { set => workHistoryAttendancesContainer1.workHistoryDiscrepanciesControl1.WorkHistoryDiscrepanciesButtonReportCaption = value; }
        public string WorkHistoryDiscrepanciesButtonXMLCaption { set => workHistoryAttendancesContainer1.workHistoryDiscrepanciesControl1.WorkHistoryDiscrepanciesButtonXMLCaption = value; }
        public string WorkHistoryDiscrepanciesGridColumnWorkDateStr { set => workHistoryAttendancesContainer1.workHistoryDiscrepanciesControl1.WorkHistoryDiscrepanciesGridColumnWorkDateStr = value; }
        public string WorkHistoryDiscrepanciesGridColumnColorCode { set => workHistoryAttendancesContainer1.workHistoryDiscrepanciesControl1.WorkHistoryDiscrepanciesGridColumnColorCode = value; }
        public string WorkHistoryDiscrepanciesGridColumnWorkDayName { set => workHistoryAttendancesContainer1.workHistoryDiscrepanciesControl1.WorkHistoryDiscrepanciesGridColumnWorkDayName = value; }
        public string WorkHistoryDiscrepanciesGridColumnTotalTime { set => workHistoryAttendancesContainer1.workHistoryDiscrepanciesControl1.WorkHistoryDiscrepanciesGridColumnTotalTime = value; }
        public string WorkHistoryDiscrepanciesGridColumnCalculatedTime { set => workHistoryAttendancesContainer1.workHistoryDiscrepanciesControl1.WorkHistoryDiscrepanciesGridColumnCalculatedTime = value; }

        public string WorkHistoryDiscrepanciesPopupMenuItemButtonEditAbsenceCaption { set => workHistoryAttendancesContainer1.workHistoryDiscrepanciesControl1.WorkHistoryDiscrepanciesPopupMenuItemButtonEditAbsenceCaption = value; }
        public string WorkHistoryDiscrepanciesPopupMenuItemButtonShowSelectedDayCaption { set => workHistoryAttendancesContainer1.workHistoryDiscrepanciesControl1.WorkHistoryDiscrepanciesPopupMenuItemButtonShowSelectedDayCaption = value; }

        /// <summary>
        /// The type-sums grid's captions.
        /// </summary>
        public string WorkHistoryAttTypeSumsButtonReportCaption { set => workHistoryAttendancesContainer1.workHistoryAttTypeSumsControl1.WorkHistoryAttTypeSumsButtonReportCaption = value; }
        public string WorkHistoryAttTypeSumsButtonXMLCaption { set => workHistoryAttendancesContainer1.workHistoryAttTypeSumsControl1.WorkHistoryAttTypeSumsButtonXMLCaption = value; }
        public string WorkHistoryAttTypeSumsGridColumnWorkDateStr { set => workHistoryAttendancesContainer1.workHistoryAttTypeSumsControl1.WorkHistoryAttTypeSumsGridColumnWorkDateStr = value; }
        public string WorkHistoryAttTypeSumsGridColumnColorCode { set => workHistoryAttendancesContainer1.workHistoryAttTypeSumsControl1.WorkHistoryAttTypeSumsGridColumnColorCode = value; }
        public string WorkHistoryAttTypeSumsGridColumnWorkDayName { set => workHistoryAttendancesContainer1.workHistoryAttTypeSumsControl1.WorkHistoryAttTypeSumsGridColumnWorkDayName = value; }
        public string WorkHistoryAttTypeSumsGridColumnTotalTime { set => workHistoryAttendancesContainer1.workHistoryAttTypeSumsControl1.WorkHistoryAttTypeSumsGridColumnTotalTime = value; }
        public string WorkHistoryAttTypeSumsGridColumnCalculatedTime { set => workHistoryAttendancesContainer1.workHistoryAttTypeSumsControl1.WorkHistoryAttTypeSumsGridColumnCalculatedTime = value; }
        public string WorkHistoryAttTypeSumsGridColumnSundayAndHolidays { set => workHistoryAttendancesContainer1.workHistoryAttTypeSumsControl1.WorkHistoryAttTypeSumsGridColumnSundayAndHolidays = value; }
        public string WorkHistoryAttTypeSumsGridColumnnightHours { set => workHistoryAttendancesContainer1.workHistoryAttTypeSumsControl1.WorkHistoryAttTypeSumsGridColumnnightHours = value; }
        public string WorkHistoryAttTypeSumsGridColumnOvertime { set => workHistoryAttendancesContainer1.workHistoryAttTypeSumsControl1.WorkHistoryAttTypeSumsGridColumnOvertime = value; }
        public string WorkHistoryAttTypePopupMenuItemButtonAddEventCaption { set => workHistoryAttendancesContainer1.workHistoryAttTypeSumsControl1.WorkHistoryAttTypePopupMenuItemButtonAddEventCaption = value; }
        public string WorkHistoryAttTypePopupMenuItemButtonEditAbsenceCaption { set => workHistoryAttendancesContainer1.workHistoryAttTypeSumsControl1.WorkHistoryAttTypePopupMenuItemButtonEditAbsenceCaption = value; }
        public string WorkHistoryAttTypePopupMenuItemButtonReviseCurrentDefinitionCaption { set => workHistoryAttendancesContainer1.workHistoryAttTypeSumsControl1.WorkHistoryAttTypePopupMenuItemButtonReviseCurrentDefinitionCaption = value; }
        public string WorkHistoryAttTypePopupMenuItemButtonShowSelectedDayCaption { set => workHistoryAttendancesContainer1.workHistoryAttTypeSumsControl1.WorkHistoryAttTypePopupMenuItemButtonShowSelectedDayCaption = value; }

        /// <summary>
        /// Titles of the inner tabs inside the attendances container.
        /// </summary>
        public string LabelTabWholeDaysListCaption { set => workHistoryAttendancesContainer1.LabelTabWholeDaysListCaption = value; }
        public string LabelTabDaysDetailsCaption { set => workHistoryAttendancesContainer1.LabelTabDaysDetailsCaption = value; }
        public string LabelTabTotalTimeCaption { set => workHistoryAttendancesContainer1.LabelTabTotalTimeCaption = value; }
        public string LabelTabDiscrepanciesCaption { set => workHistoryAttendancesContainer1.LabelTabDiscrepanciesCaption = value; }

        #endregion

        #region Properties

        /// <summary>
        /// Start of the range the user chose; set by the month and dialog handlers before they
        /// notify the presenter.
        /// </summary>
        public DateTime DateTimeRangeFrom { get; set; }

        /// <summary>
        /// End of the chosen range: the last day of a month at midnight for month buttons, or
        /// whatever the dialog returned.
        /// </summary>
        public DateTime DateTimeRangeTo { get; set; }

        /// <summary>
        /// This class only ever sets it to true, in the two range handlers, so any reset has to
        /// happen on the presenter's side.
        /// </summary>
        public bool SetDateTimeRange { get; set; }

        #endregion

    }
}
