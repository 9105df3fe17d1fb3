/*
 * A DevExpress user control for the attendance list. The user picks employees or groups, chooses
 * either a month or a start and end date, and views a grid built from a DataTable that the
 * presenter supplies. The setters in the UI text region push localized captions into the
 * Designer-built controls. Button clicks and option toggles are forwarded to the
 * IAttendanceListViewEvents handler, and the presenter reports option state back through the
 * ActiveButton methods. FillResult stores the table and a per-cell list of
 * RowCellEmployeeAttendanceList entries. The RowCellStyle and CustomDrawCell handlers look up each
 * cell in that list to colour it, bold it or mark it with a warning icon. The presenter must call
 * SetEmployees and SetGroups before SetDefaultValues, and FillResult before AdjustViewGridControl;
 * ShowReport prints the current grid with a custom page header and footer.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrintingLinks;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Rcp.Application.Presenters.StandardView;
using Dratara.Rcp.Application.Views.StandardView;
using Dratara.Rcp.Domain.Entities;
using Dratara.Rcp.Domain.Helpers;
using Dratara.Application.Commands;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Rcp.Presentation.WindowsForms.Properties;

namespace Dratara.Rcp.Presentation.WindowsForms.Views.Standard
{
    public partial class AttendanceListView : Dratara.Presentation.WindowsForms.Core.View, IAttendanceListView
    {
        /// <summary>
        /// Last table passed to FillResult; it is also the grid's DataSource.
        /// </summary>
        private DataTable _result;
        /// <summary>
        /// Per-cell metadata for the current result, matched by employee column field name and day
        /// date. Both grid event handlers read it for every employee cell, so it must be set before
        /// the grid paints.
        /// </summary>
        private List<RowCellEmployeeAttendanceList> _resultRowCellEmployees;

        /// <summary>
        /// Field names used to find the fixed columns in the result table. Employee columns are
        /// recognised by elimination: any field name that contains none of these markers.
        /// </summary>
        private const string COLUMN_NAME_DATE = "Date";
        private const string COLUMN_NAME_DAY_OF_WEEK = "DayOfWeek";
        private const string COLUMN_NAME_ATTENDANCE = "Attendance";
        private const string COLUMN_NAME_ABSENT = "Absent";
        private const string COLUMN_NAME_SUM = "Sum";
        /// <summary>
        /// Format of the text values in the Date column; GetRowCellEmployee parses them with the
        /// invariant culture.
        /// </summary>
        private const string COLUMN_NAME_DATE_FORMAT = "dd.MM.yyyy";

        private List<Group> _groups;
        private List<Domain.Entities.Employee> _employees;

        /// <summary>
        /// True when the last FillResult was for a report; while set, CustomDrawCell skips the
        /// warning icon so it does not appear in the printed output.
        /// </summary>
        private bool _generateForReport;
        /// <summary>
        /// Set only by SetCommandState; EnableAllButtons ANDs it into the report button's enabled
        /// state.
        /// </summary>
        private bool _hasPermissionToShowReport;

        /// <summary>
        /// Divisor for employee column widths in report mode. For example, 860 / 7 = 122 px per
        /// column with integer division, or 680 / 7 = 97 px when the summary is shown.
        /// </summary>
        private int COUNT_COLUMNS_IN_REPORT_ON_PAGE = 7;

        /// <summary>
        /// Captured by ShowReport so that the marginal header and footer handlers, which run during
        /// CreateDocument, can read them.
        /// </summary>
        private string _reportHeader;
        private string _reportFooter;
        private string _reportDateText;
        private string _reportCreatedBy;

        /// <summary>
        /// Wires grid events in code after InitializeComponent, since the Designer only hooks up
        /// button clicks and Load.
        /// </summary>
        public AttendanceListView()
        {
            InitializeComponent();
            // Switching between employees and groups rebuilds the checked list of selectable
            // objects.
            radioGroupWho.EditValueChanged += RadioGroupWhoEditValueChanged;

            gridViewSource.RowCellStyle += GridViewSource_RowCellStyle;
            gridViewSource.CustomDrawCell += GridViewSource_CustomDrawCell;
            // Takes effect only for columns whose SortMode is Custom; AdjustViewGridControl sets
            // that on the Date column.
            gridViewSource.CustomColumnSort += GridViewReportDetails_CustomColumnSort;
        }

        private void WorkScheduleView_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Reads the current choice through RadioGroupWho, so the list matches the new radio value.
        /// </summary>
        private void RadioGroupWhoEditValueChanged(object sender, EventArgs e)
        {
            FillWhoData(RadioGroupWho);
        }
        /// <summary>
        /// who is the radio item value, compared against WorkHistorySelection.Employees or Groups.
        /// Any other value leaves the list unchanged.
        /// </summary>
        private void FillWhoData(int who)
        {
            switch (who)
            {
                case WorkHistorySelection.Employees:
                    {
                        FillEmployees();
                        break;
                    }
                case WorkHistorySelection.Groups:
                    {
                        FillGroups();
                        break;
                    }
            }
        }

        /// <summary>
        /// Applies per-cell appearance for employee columns. The field name is the employee ID and
        /// the row's Date text identifies the day, and together they locate the matching metadata
        /// entry.
        /// </summary>
        private void GridViewSource_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // The date is read before the column check, so it is fetched for every cell, including
            // non-employee ones.
            var dateOfTheDay = GetDateOfTheDay(sender, e);
            if (!IsEmployeeColumn(e.Column.FieldName))
            {
                return;
            }

            var rowCellEmployee = GetRowCellEmployee(e.Column.FieldName, dateOfTheDay);
            if (rowCellEmployee != null)
            {
                // BackgroundColor is a nullable ARGB int; when null, the grid's default background
                // is kept.
                var backgroundColor = rowCellEmployee.BackgroundColor;
                if (backgroundColor != null)
                    e.Appearance.BackColor = Color.FromArgb(backgroundColor.Value);
                // A new Font is built from the current family and size with only the Bold style.
                if (rowCellEmployee.FontStyleBold)
                    e.Appearance.Font = new Font(e.Appearance.Font.FontFamily, e.Appearance.Font.Size, FontStyle.Bold);
            }
        }

        /// <summary>
        /// Overlays a warning icon on flagged employee cells. Every early return leaves the grid's
        /// normal drawing in place.
        /// </summary>
        private void GridViewSource_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if (_generateForReport)
            {
                return;
            }

            var dateOfTheDay = GetDateOfTheDay(sender, e);
            if (!IsEmployeeColumn(e.Column.FieldName))
            {
                return;
            }

            var rowCellEmployee = GetRowCellEmployee(e.Column.FieldName, dateOfTheDay);
            if (rowCellEmployee == null)
            {
                return;
            }

            // Only text-editor cells carry the view info this drawing relies on; other cell kinds
            // are drawn normally.
            if (!(e.Cell is GridCellInfo gridCellInfo))
            {
                return;
            }

            if (!(gridCellInfo.ViewInfo is TextEditViewInfo textEditViewInfo))
            {
                return;
            }

            if (rowCellEmployee.IsWarning)
            {
                // The resource image is scaled to 16x16 for each cell drawn; both images are
                // disposed right after drawing.
                using (var sourceIcon = Resources.WarningIcon)
                using (var warningIcon = ResizeImage(sourceIcon, 16, 16))
                {
                    // The cell text and background are drawn first, and the icon is painted on top
                    // of them.
                    e.DefaultDraw();
                    // Places the 16 px icon flush with the cell's right edge with 1 px to spare.
                    // For example, a cell at X 100 with width 120 gives an icon at X 203.
                    Point loc = new Point(e.Bounds.X + e.Bounds.Width - 17, e.Bounds.Y);
                    e.Graphics.DrawImage(warningIcon, loc);
                }

                // Marks the cell as drawn, because DefaultDraw already painted it.
                e.Handled = true;
            }
        }

        /// <summary>
        /// Returns a new Bitmap of the given size with img stretched into it; the caller owns the
        /// result and must dispose it.
        /// </summary>
        private Image ResizeImage(System.Drawing.Image img, int width, int height)
        {
            Bitmap b = new Bitmap(width, height);
            using (Graphics g = Graphics.FromImage(b))
            {
                g.DrawImage(img, 0, 0, width, height);
            }
            return b;
        }

        /// <summary>
        /// Orders date-formatted columns by converted DateTime values instead of by their text,
        /// with DateTime.MinValue as the fallback argument. Compared as text, "02.01.2024" would
        /// sort before "15.12.2023".
        /// </summary>
        private void GridViewReportDetails_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
        {
            if (e.Column.DisplayFormat.FormatType == FormatType.DateTime)
            {
                var value1 = e.Value1.ToDateTimeValue(DateTime.MinValue);
                var value2 = e.Value2.ToDateTimeValue(DateTime.MinValue);
                e.Result = Comparer.Default.Compare(value1, value2);
                e.Handled = true;
            }
        }

        /// <summary>
        /// Returns the Date column text of the styled row, or null when the sender is not a
        /// GridView.
        /// </summary>
        private string GetDateOfTheDay(object sender, RowCellStyleEventArgs e)
        {
            var view = sender as GridView;
            return (string)view?.GetRowCellValue(e.RowHandle, COLUMN_NAME_DATE);
        }

        private string GetDateOfTheDay(object sender, RowCellCustomDrawEventArgs e)
        {
            var view = sender as GridView;
            return (string)view?.GetRowCellValue(e.RowHandle, COLUMN_NAME_DATE);
        }

        /// <summary>
        /// Substring matching is used, so any field name containing one of the fixed markers counts
        /// as a non-employee column.
        /// </summary>
        private bool IsEmployeeColumn(string fieldName)
        {
            return !IsDayOfWeekColumn(fieldName) && !IsDateColumn(fieldName) && !fieldName.Contains(COLUMN_NAME_ABSENT)
                   && !fieldName.Contains(COLUMN_NAME_ATTENDANCE) && !fieldName.Contains(COLUMN_NAME_SUM);
        }

        private bool IsDateColumn(string fieldName)
        {
            return fieldName.Contains(COLUMN_NAME_DATE);
        }

        private bool IsDayOfWeekColumn(string fieldName)
        {
            return fieldName.Contains(COLUMN_NAME_DAY_OF_WEEK);
        }

        /// <summary>
        /// employeeId is the column field name and day is dd.MM.yyyy text. Only the calendar date
        /// is compared, so any time part of DayDate is ignored. The first match in
        /// _resultRowCellEmployees is returned, or null if none exists.
        /// </summary>
        private RowCellEmployeeAttendanceList GetRowCellEmployee(string employeeId, string day)
        {
            // ParseExact requires day to match COLUMN_NAME_DATE_FORMAT exactly and throws
            // otherwise.
            var date = DateTime.ParseExact(day, COLUMN_NAME_DATE_FORMAT, CultureInfo.InvariantCulture);
            return _resultRowCellEmployees.FirstOrDefault(f => f.EmployeeID == employeeId && 
                f.DayDate.Year == date.Year && f.DayDate.Month == date.Month && f.DayDate.Day == date.Day);
        }

        /// <summary>
        /// Rebuilds the checked list from _employees with every item unchecked, using ID as the
        /// value and UserFriendlyName as the text. _employees must have been set through
        /// SetEmployees first.
        /// </summary>
        private void FillEmployees()
        {
            lookUpEditSelectedObjectsId.Properties.Items.Clear();
            // With an empty list, the items stay cleared and the height is left unchanged.
            if (_employees.Any())
            {
                foreach (var entity in _employees)
                {
                    lookUpEditSelectedObjectsId.Properties.Items.Add(entity.ID, entity.UserFriendlyName, CheckState.Unchecked, true);
                }

                SetDefaultHeightLueSelectedObjects();
            }
        }

        /// <summary>
        /// Same as FillEmployees, but reads _groups, which must come from SetGroups.
        /// </summary>
        private void FillGroups()
        {
            lookUpEditSelectedObjectsId.Properties.Items.Clear();
            if (_groups.Any())
            {
                foreach (var entity in _groups)
                {
                    lookUpEditSelectedObjectsId.Properties.Items.Add(entity.ID, entity.UserFriendlyName, CheckState.Unchecked, true);
                }

                SetDefaultHeightLueSelectedObjects();
            }
        }

        private void SetDefaultHeightLueSelectedObjects()
        {
            lookUpEditSelectedObjectsId.Height = 200;
        }

        /// <summary>
        /// Checks every item whose value, converted to int, appears in selectedIds. It only adds
        /// checks; items not listed keep their current state.
        /// </summary>
        private void CheckIds(int[] selectedIds)
        {
            foreach (CheckedListBoxItem combo in lookUpEditSelectedObjectsId.Properties.Items)
            {
                if (selectedIds.Contains(Convert.ToInt32(combo.Value)))
                    combo.CheckState = CheckState.Checked;
            }
        }

        #region UI text

        public string GroupTimeRangeText
        {
            set => groupTimeRange.Text = value;
        }

        public string RadioMonthText
        {
            set => radioMonth.Text = value;
        }

        public string LueMonthColumnName
        {
            get; set;
        }

        public string RadioTimeRangePeriodText
        {
            set => radioTimeRangePeriod.Text = value;
        }

        public string ItemDateStartOfPeriodText
        {
            set => itemDateStartOfPeriod.Text = value;
        }

        public string ItemDateEndOfPeriodText
        {
            set => itemDateEndOfPeriod.Text = value;
        }

        public string GroupWhoText
        {
            set => groupWho.Text = value;
        }

        public string RadioWhoEmployeesText
        {
            // Index 0 is the Employees item added in the Designer; index 1 is Groups.
            set => radioGroupWho.Properties.Items[0].Description = value;
        }

        public string RadioWhoGroupsText
        {
            set => radioGroupWho.Properties.Items[1].Description = value;
        }

        public string SelectedObjectsText
        {
            set => itemSelectObjects.Text = value;
        }

        public string GroupResultText
        {
            set => groupResults.Text = value;
        }

        public string GridColumnDateCaption
        {
            get; set;
        }

        public string GridColumnDayOfWeekCaption
        {
            get; set;
        }

        public string ButtonGetResultsCaption
        {
            set => btnGetResults.Text = value;
        }

        public string ButtonReportCaption
        {
            set => btnShowReport.Text = value;
        }

        public string GroupOptionsText
        {
            set => groupOptions.Text = value;
        }

        public string ButtonOptionShowAbsences
        {
            set => btnShowAbsence.Text = value;
        }

        public string ButtonOptionShowLate
        {
            set => btnShowLate.Text = value;
        }

        public string ButtonOptionShowEarlierExits
        {
            set => btnShowEarlierExits.Text = value;
        }

        public string ButtonOptionShowFirstAndLastEntry
        {
            set => btnShowFirstAndLastEntry.Text = value;
        }

        public string ButtonOptionShowWorkHoursCalculatedSum
        {
            set => btnShowWorkHoursCalculatedSum.Text = value;
        }

        public string ButtonOptionShowBackgroundColor
        {
            set => btnShowBackgroundColor.Text = value;
        }

        public string ButtonOptionShowAbsenceNames
        {
            set => btnShowAbsenceNames.Text = value;
        }

        public string ButtonOptionShowSummary
        {
            set => btnShowSummary.Text = value;
        }

        #endregion
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                // Command code 7, when enabled, lets EnableAllButtons switch the report button on.
                case 7:
                    _hasPermissionToShowReport = commandState == CommandState.Enabled;
                    break;
            }
        }

        /// <summary>
        /// Hides the base property with the view-specific events interface. The getter casts the
        /// base value, so the handler must implement IAttendanceListViewEvents.
        /// </summary>
        public new IAttendanceListViewEvents EventsHandler
        {
            get => (IAttendanceListViewEvents)base.EventsHandler;
            set => base.EventsHandler = value;
        }

        #region IViewData
        public void SetGroups(List<Group> groups)
        {
            _groups = groups;
        }

        /// <summary>
        /// Stores the result and cell metadata, then rebinds the grid. Columns and format
        /// conditions are cleared first, so the grid regenerates its columns from the table, and
        /// all earlier widths and fixed settings are lost. AdjustViewGridControl has to run
        /// afterwards.
        /// </summary>
        public void FillResult(DataTable result, List<RowCellEmployeeAttendanceList> rowCellEmployees, bool forReport)
        {
            _result = result;
            _resultRowCellEmployees = rowCellEmployees;
            _generateForReport = forReport;
            // BeginInit/EndInit and BeginUpdate/EndUpdate batch the reset and rebinding into a
            // single layout pass.
            gridViewSource.BeginInit();
            gridViewSource.Columns.Clear();
            gridViewSource.FormatConditions.Clear();
            gridControlSource.BeginUpdate();
            gridControlSource.DataSource = result;
            gridControlSource.EndUpdate();
            gridViewSource.EndInit();
        }
        /// <summary>
        /// Must follow FillResult because it finds columns by field name. BestFitColumns sizes all
        /// columns first, and report mode then overwrites those widths. Date and DayOfWeek are
        /// always pinned left.
        /// </summary>
        public void AdjustViewGridControl(bool forReport, bool showSummary)
        {
            gridViewSource.BestFitColumns();
            var columnDay = gridViewSource.Columns[COLUMN_NAME_DATE];
            var columnDayOfWeek = gridViewSource.Columns[COLUMN_NAME_DAY_OF_WEEK];
            var colunmSum = gridViewSource.Columns[COLUMN_NAME_SUM];
            var colunmAbsent = gridViewSource.Columns[COLUMN_NAME_ABSENT];
            var colunmAttandace = gridViewSource.Columns[COLUMN_NAME_ATTENDANCE];
            if (columnDay != null)
            {
                columnDay.Fixed = FixedStyle.Left;
                // Enables the CustomColumnSort handler for the date column, which sorts by real
                // date rather than by dd.MM.yyyy text.
                columnDay.SortMode = ColumnSortMode.Custom;
                columnDay.DisplayFormat.FormatType = FormatType.DateTime;
            }

            if (columnDayOfWeek != null)
                columnDayOfWeek.Fixed = FixedStyle.Left;

            // On screen, the totals stay visible at the right while employee columns scroll.
            if (!forReport)
            {
                if (colunmSum != null)
                    colunmSum.Fixed = FixedStyle.Right;
                if (colunmAbsent != null)
                    colunmAbsent.Fixed = FixedStyle.Right;
                if (colunmAttandace != null)
                    colunmAttandace.Fixed = FixedStyle.Right;
            }
            else
            {
                // For print, the totals are pinned left next to the date columns, in the order
                // Attendance, Absent, Sum.
                if (colunmAttandace != null)
                    colunmAttandace.Fixed = FixedStyle.Left;
                if (colunmAbsent != null)
                    colunmAbsent.Fixed = FixedStyle.Left;
                if (colunmSum != null)
                    colunmSum.Fixed = FixedStyle.Left;

                gridViewSource.FixedLineWidth = 1;

                // i is the 1-based position of a column among all columns, fixed ones included.
                var i = 1;
                foreach (var column in gridViewSource.Columns.ToList())
                {
                    // When the summary is shown, employee columns among the first 12 positions get
                    // the narrower 680 budget; later ones get 860. For example, with showSummary
                    // true, column 5 gets 680 / 7 = 97 px and column 13 gets 860 / 7 = 122 px.
                    var isInFirst12Columns = i <= 12;
                    if (IsEmployeeColumn(column.FieldName))
                    {
                        var sumWidth = 860;
                        if (isInFirst12Columns && showSummary)
                            sumWidth = 680;
                        var width = sumWidth / COUNT_COLUMNS_IN_REPORT_ON_PAGE;

                        column.Width = width;
                        
                    }
                    else if (IsDateColumn(column.FieldName))
                    {
                        column.Width = 60;
                    }
                    else if (IsDayOfWeekColumn(column.FieldName))
                    {
                        column.Width = 80;
                    }
                    else
                    {
                        column.Width = 60;
                    }

                    i++;
                }
            }
        }

        /// <summary>
        /// A null or empty string leaves the current filter in place; ClearActiveFilterString is
        /// the way to remove it.
        /// </summary>
        public void SetActiveFilterString(string activeFilterString)
        {
            if (!activeFilterString.IsNullOrEmpty())
                gridViewSource.ActiveFilterString = activeFilterString;
        }

        public void ClearActiveFilterString()
        {
            gridViewSource.ActiveFilterString = "";
        }

        public string ActiveFilterString => gridViewSource.ActiveFilterString;

        public void SetEmployees(List<Domain.Entities.Employee> employees)
        {
            _employees = employees;
        }

        /// <summary>
        /// Parses the checked values from the combo's comma-separated text. For example, "3, 17"
        /// loses its spaces to become "3,17" and yields [3, 17]. With nothing checked, the list is
        /// empty.
        /// </summary>
        public List<int> SelectedObjectsId
        {
            get
            {
                var ids = lookUpEditSelectedObjectsId.Properties.GetCheckedItems();
                if (ids != null && (string)ids != string.Empty)
                    return ids.ToString().Replace(" ", string.Empty).Split(',').ToList().Select(int.Parse).ToList();
                return new List<int>();
            }
        }

        /// <summary>
        /// True for month mode. Otherwise Year and Month are ignored in favour of the start and end
        /// dates, depending on how the presenter reads them.
        /// </summary>
        public bool TimeRangeMonth => radioMonth.Checked;

        /// <summary>
        /// Month number from the lookup's id value, 1 to 12 as built by SetMonths, with 1 as the
        /// fallback argument.
        /// </summary>
        public int Month => lueDateRangeMonth.EditValue.ToIntValue(1);

        public int Year => Convert.ToInt32(spinEditDateRangeYear.Value);

        public DateTime DateStartOfPeriod => dateEditDateStartOfPeriod.DateTime;

        public DateTime DateEndOfPeriod => dateEditDateEndOfPeriod.DateTime;

        /// <summary>
        /// Radio item value, matching WorkHistorySelection constants, with 0 as the fallback
        /// argument.
        /// </summary>
        public int RadioGroupWho => radioGroupWho.EditValue.ToIntValue(0);
        #endregion
        #region IViewProperties
        /// <summary>
        /// Each ActiveButton method only changes the button's colour and icon to show its option
        /// state; it does not change the Enabled state.
        /// </summary>
        public void ActiveButtonShowAbsence(bool active)
        {
            AdjustViewButtonOn(active, btnShowAbsence);
        }
        public void ActiveButtonShowDelay(bool active)
        {
            AdjustViewButtonOn(active, btnShowLate);
        }
        public void ActiveButtonShowEarlyExit(bool active)
        {
            AdjustViewButtonOn(active, btnShowEarlierExits);
        }
        public void ActiveButtonShowFirstAndLastEntry(bool active)
        {
            AdjustViewButtonOn(active, btnShowFirstAndLastEntry);
        }
        public void ActiveButtonShowWorkHoursCalculatedSum(bool active)
        {
            AdjustViewButtonOn(active, btnShowWorkHoursCalculatedSum);
        }
        public void ActiveButtonShowBackgroundColor(bool active)
        {
            AdjustViewButtonOn(active, btnShowBackgroundColor);
        }
        public void ActiveButtonShowAbsenceNames(bool active)
        {
            AdjustViewButtonOn(active, btnShowAbsenceNames);
        }
        public void ActiveButtonShowSummary(bool active)
        {
            AdjustViewButtonOn(active, btnShowSummary);
        }
        public void EnableButtonBackgroundColor(bool enabled)
        {
            btnShowBackgroundColor.Enabled = enabled;
        }

        #endregion
        #region IPropertiesSetData
        /// <summary>
        /// Restores the form state. Setting radioGroupWho.EditValue can already fire
        /// RadioGroupWhoEditValueChanged. The explicit FillWhoData call ensures the list is rebuilt
        /// before CheckIds. Year and month are taken from dateStartOfPeriod.
        /// </summary>
        public void SetDefaultValues(bool timeRangeMonth, DateTime dateStartOfPeriod, DateTime dateEndOfPeriod, int who, int[] selectedIds)
        {
            radioGroupWho.EditValue = who;
            FillWhoData(who);
            CheckIds(selectedIds);

            if (timeRangeMonth)
                radioMonth.Checked = true;
            else
                radioTimeRangePeriod.Checked = true;

            dateEditDateStartOfPeriod.EditValue = dateStartOfPeriod;
            dateEditDateEndOfPeriod.EditValue = dateEndOfPeriod;
            spinEditDateRangeYear.EditValue = dateStartOfPeriod.Year;
            SetMonths(dateStartOfPeriod.Month);
        }
        /// <summary>
        /// Binds the month lookup to 12 rows with ids 1 to 12 and current-culture month names.
        /// MonthNames has 13 entries, so the loop stops at 12. The display column is captioned with
        /// LueMonthColumnName, which should be set before this call.
        /// </summary>
        private void SetMonths(int selectedMonth)
        {
            var dataTable = new DataTable();
            dataTable.Columns.Add("id", typeof(int));
            dataTable.Columns.Add("name", typeof(string));
            for (int i = 0; i < 12; i++)
            {
                var newRow = dataTable.NewRow();
                newRow[0] = i + 1;
                newRow[1] = CultureInfo.CurrentCulture.DateTimeFormat.MonthNames[i];
                dataTable.Rows.Add(newRow);
            }
            lueDateRangeMonth.Properties.DataSource = dataTable;
            lueDateRangeMonth.Properties.DisplayMember = "name";
            lueDateRangeMonth.Properties.ValueMember = "id";
            lueDateRangeMonth.EditValue = selectedMonth;
            lueDateRangeMonth.Properties.Columns.Add(new LookUpColumnInfo("name", LueMonthColumnName));
        }
        #endregion

        #region Events raising methods

        public void OnTestCommand()
        {
        }

        public void OnGenerateReportCommand()
        {
            EventsHandler?.OnGenerateReportCommand();
        }

        public void OnGenerateResultCommand()
        {
            EventsHandler?.OnGenerateResultCommand();
        }

        public void OnOptionShowAbsenceCommand()
        {
            EventsHandler?.OnOptionShowAbsenceCommand();
        }

        public void OnOptionShowDelayCommand()
        {
            EventsHandler?.OnOptionShowDelayCommand();
        }

        public void OnOptionShowEarlyExitCommand()
        {

            EventsHandler?.OnOptionShowEarlyExitCommand();
        }

        public void OnOptionShowFirstAndLastEntryCommand()
        {

            EventsHandler?.OnOptionShowFirstAndLastEntryCommand();
        }

        public void OnOptionShowWorkHoursCalculatedSumCommand()
        {

            EventsHandler?.OnOptionShowWorkHoursCalculatedSumCommand();
        }

        public void OnOptionShowBackgroundColorCommand()
        {

            EventsHandler?.OnOptionShowBackgroundColorCommand();
        }

        public void OnOptionShowAbsenceNamesCommand()
        {
            EventsHandler?.OnOptionShowAbsenceNamesCommand();
        }

        public void OnOptionShowSummaryCommand()
        {
            EventsHandler?.OnOptionShowSummaryCommand();
        }
        #endregion

        #region Events handling

        private void BtnGetResultsOnClick(object sender, EventArgs e)
        {
            OnGenerateResultCommand();
        }

        /// <summary>
        /// Asks the handler to generate a report only when the grid reports that printing is
        /// available; otherwise the click does nothing.
        /// </summary>
        private void BtnReportGeneratorOnClick(object sender, EventArgs e)
        {
            if (!gridControlSource.IsPrintingAvailable)
            {
                return;
            }
            OnGenerateReportCommand();
        }

        /// <summary>
        /// Turns the option buttons on or off together. btnGetResults is not affected.
        /// </summary>
        public void EnableAllButtons(bool enable)
        {
            btnShowLate.Enabled = enable;
            btnShowEarlierExits.Enabled = enable;
            btnShowAbsence.Enabled = enable;
            //od startu false, zalezy od uprawnien
            btnShowReport.Enabled = enable && _hasPermissionToShowReport;
            btnShowFirstAndLastEntry.Enabled = enable;
            btnShowWorkHoursCalculatedSum.Enabled = enable;
            btnShowBackgroundColor.Enabled = enable;
            btnShowAbsenceNames.Enabled = enable;
            btnShowSummary.Enabled = enable;
        }

        private void BtnShowAbsenceOnClick(object sender, EventArgs e)
        {
            OnOptionShowAbsenceCommand();
        }

        private void BtnShowLateOnClick(object sender, EventArgs e)
        {
            OnOptionShowDelayCommand();
        }

        private void BtnShowEarlierExitsOnClick(object sender, EventArgs e)
        {
            OnOptionShowEarlyExitCommand();
        }

        private void BtnShowFirstAndLastEntryOnClick(object sender, EventArgs e)
        {
            OnOptionShowFirstAndLastEntryCommand();
        }

        private void BtnShowWorkHoursCalculatedSumOnClick(object sender, EventArgs e)
        {
            OnOptionShowWorkHoursCalculatedSumCommand();
        }

        private void BtnShowColorOnClick(object sender, EventArgs e)
        {
            OnOptionShowBackgroundColorCommand();
        }

        private void BtnShowAbsenceNamesOnClick(object sender, EventArgs e)
        {
            OnOptionShowAbsenceNamesCommand();
        }

        private void BtnShowSummaryOnClick(object sender, EventArgs e)
        {
            OnOptionShowSummaryCommand();
        }
        #endregion

        /// <summary>
        /// The option state is shown only through text colour and the active or inactive icon.
        /// </summary>
        private void AdjustViewButtonOn(bool optionOn, SimpleButton simpleButton)
        {
            if (optionOn)
            {
                simpleButton.ForeColor = Control.DefaultForeColor;
                simpleButton.ImageOptions.Image = Resources.active_16x16;
            }
            else
            {
                simpleButton.ForeColor = Color.DimGray;
                simpleButton.ImageOptions.Image = Resources.inactive_16x16;
            }
        }

        #region ExportToPdf

        /// <summary>
        /// Builds a landscape print document from the grid and opens the ribbon preview. The
        /// strings are stored first because the marginal-area handlers run inside CreateDocument.
        /// New handlers and a new PrintingSystem are created on each call.
        /// </summary>
        public void ShowReport(string header, string footer, string reportCreatedBy, string reportDateText)
        {
            _reportHeader = header;
            _reportFooter = footer;
            _reportCreatedBy = reportCreatedBy;
            _reportDateText = reportDateText;
            PrintableComponentLink link = new PrintableComponentLink(new PrintingSystem())
            {
                Landscape = true,
                Margins =
                {
                    Top = 60,
                    Bottom = 80,
                    Left = 12,
                    Right = 12
                }
            };
            link.Component = gridControlSource;

            link.CreateMarginalHeaderArea += LinkCreateMarginalHeaderArea;
            link.CreateMarginalFooterArea += LinkCreateMarginalFooterArea;

            link.CreateDocument();
            link.ShowRibbonPreviewDialog(this.LookAndFeel.ActiveLookAndFeel);
        }

        /// <summary>
        /// Centres the header text in bold 12 pt Arial. Its width is measured with 2 units of
        /// slack, and it starts at half the remaining page width. For example, on a 1000-wide page
        /// a 300-wide header becomes 302 and starts at 349.
        /// </summary>
        private void LinkCreateMarginalHeaderArea(object sender, CreateAreaEventArgs e)
        {
            e.Graph.StringFormat = new BrickStringFormat(StringAlignment.Center, StringAlignment.Center);
            e.Graph.Font = new Font("Arial", 12, FontStyle.Bold);

            SizeF pageInfoSize = e.Graph.MeasureString(_reportHeader);
            pageInfoSize.Width = pageInfoSize.Width + 2;
            float startPoint = (e.Graph.ClientPageSize.Width - pageInfoSize.Width) / 2;

            RectangleF pageInfoBounds = new RectangleF(new PointF(startPoint, 0), pageInfoSize);
            e.Graph.DrawString(_reportHeader, Color.Black, pageInfoBounds, BorderSide.None);
        }

        /// <summary>
        /// Footer layout is delegated to ReportHelper, using the stored author, date text and
        /// footer.
        /// </summary>
        private void LinkCreateMarginalFooterArea(object sender, CreateAreaEventArgs e)
        {
            ReportHelper.LinkCreateMarginalFooterArea(sender, e.Graph, _reportCreatedBy, _reportDateText, _reportFooter);
        }
        #endregion
    }
}
