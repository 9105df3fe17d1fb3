/*
 * Shows a work schedule as a grid with one row per day, leading Date and DayOfWeek text columns,
 * and one column per employee, along with choices of who and which period and a printable report.
 * The events handler supplies data through SetEmployees, SetGroups and FillResult. RefreshResult
 * then builds a fresh DataTable in CreateGridColumns, fills it in AddRows while recording a
 * RowCellEmployee per day and employee, and binds it to the grid. The RowCellStyle handler reads
 * those records back to colour and style cells. Seven option flags shape cell text and colour, and
 * each toggle button flips one and asks the handler to refresh. ShowReport rebuilds the table with
 * a Date and DayOfWeek pair before each block of seven employees, previews it, then restores the
 * screen layout.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Dratara.Application.Commands;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.Core;
using Dratara.Rcp.Domain.Entities;
using Dratara.Rcp.Domain.Enumerations;
using Dratara.Rcp.Presentation.WindowsForms.Properties;
using Dratara.Rcp.Application.Views.StandardView;
using Dratara.Application.Views.StandardView.Common;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrintingLinks;
using DevExpress.XtraGrid;
using Dratara.Rcp.Application.Views.StandardView;

namespace Dratara.Rcp.Presentation.WindowsForms.Views.Standard
{
	public partial class WorkScheduleListView : Dratara.Presentation.WindowsForms.Core.View, IWorkScheduleListView
	{
		/// <summary>
		/// Display options, all on at start and flipped by the toggle buttons. All but
		/// _optionShowBackgroundColor are read in CreateRowCellEmployee while the table is built,
		/// so a change needs a rebuild. Background colour is read only while cells are painted.
		/// </summary>
		private bool _optionShowNamesOfDays = true;
		private bool _optionShowCorrectedDays = true;
		private bool _optionShowAbsences = true;
		private bool _optionShowWorkingDays = true;
		private bool _optionShowAdditionalDays = true;
		private bool _optionShowBackgroundColor = true;
		private bool _optionShowHolidaysAndDaysOff = true;

		/// <summary>
		/// _groups and _employees must be set through SetGroups and SetEmployees before FillGroups
		/// or FillEmployees runs, as both enumerate them.
		/// </summary>
		private List<Group> _groups = null;

		private List<Domain.Entities.Employee> _employees = null;

		/// <summary>
		/// Result data from FillResult stays null until the first call; AdjustViewAllButtons treats
		/// null or empty as no results.
		/// </summary>
		private List<Domain.Entities.Employee> _resultEmployees = null;

		private List<EmployeeCalendarDay> _resultEmployeesCalendarDays = null;

		private List<EmployeeAbsenceDay> _resultAbsenceDays = null;

		private List<DateTime> _resultDays = null;

		/// <summary>
		/// Holds one entry per day and employee, in the order AddRows walks them. It is rebuilt on
		/// each AddRows and searched by GetRowCellEmployee on every cell paint.
		/// </summary>
		private List<RowCellEmployee> _resultEmployeesRowCellInfo = null;

		private const string COLUMN_DATE = "Date";

		/// <summary>
		/// Used both to write the date cells in AddRows and to parse them back in
		/// GetRowCellEmployee, so the two always agree.
		/// </summary>
		private const string COLUMN_DATE_FORMAT = "dd.MM.yyyy";

		private const string COLUMN_DAY_OF_WEEK = "DayOfWeek";

		/// <summary>
		/// Positions of the two items in radioGroupWho, used to relabel them. They differ from the
		/// EditValues 1024 and 1025 that the designer gives those items.
		/// </summary>
		private const int OPTION_INDEX_EMPLOYEE = 0;

		private const int OPTION_INDEX_GROUP = 1;

		/// <summary>
		/// EditValues of the Employees and Groups items, compared in RadioGroupWhoEditValueChanged.
		/// </summary>
		private const int OPTION_VALUE_EMPLOYEE = 1024;

		private const int OPTION_VALUE_GROUP = 1025;

		/// <summary>
		/// Serve as both positions and values of the three radioOptionsReport items, which the
		/// designer numbers 0, 1 and 2.
		/// </summary>
		private const int REPORT_TYPE_SUMMARY_EMPLOYEE_REPORT = 0;

		private const int REPORT_TYPE_INDIVIDUAL_GROUPS_REPORT = 1;

		private const int REPORT_TYPE_INDIVIDUAL_EMPLOYEE_REPORT = 2;

		/// <summary>
		/// Employee columns per printed block. CreateGridColumns and AddRows insert a new Date and
		/// DayOfWeek pair when the running counter, which starts at this value, is a multiple of
		/// it. SetSettingGridControlForReport divides 860 pixels by it for each employee column
		/// width.
		/// </summary>
		private int COUNT_COLUMNS_IN_REPORT_ON_PAGE = 7;

		/// <summary>
		/// Replaced by a new table on each CreateGridColumns call, then filled by AddRows and bound
		/// as the grid's data source.
		/// </summary>
		private DataTable _employeesDataSourceForReport = null;

		/// <summary>
		/// Grid filter captured before a print rebuild and reapplied after every rebuild until
		/// ClearActiveFilter empties it.
		/// </summary>
		private string _activeFilterString = null;

		/// <summary>
		/// Set only from the Print command state. It takes effect on the report button at the next
		/// AdjustViewAllButtons call.
		/// </summary>
		private bool _hasPermissionToShowReport;

		/// <summary>
		/// Texts for the printed page, stored by ShowReport before CreateDocument so the marginal
		/// area handlers can read them.
		/// </summary>
		private string _reportHeader;
		private string _reportFooter;
		private string _reportDateText;
		private string _reportCreatedBy;

		public WorkScheduleListView()
        {
            InitializeComponent();
            // Runs before any results exist, so the option and report buttons start disabled.
            AdjustViewAllButtons();

			radioGroupWho.EditValueChanged += RadioGroupWhoEditValueChanged;
			gridViewSource.RowCellStyle += GridViewSource_RowCellStyle;
			gridViewSource.CustomColumnSort += GridViewReportDetails_CustomColumnSort;
		}

		private void WorkScheduleView_Load(object sender, EventArgs e)
		{
		}

		private void RadioGroupWhoEditValueChanged(object sender, EventArgs e)
		{
			// RadioGroupWho falls back to 0 when EditValue can't be converted. Since 0 matches
			// neither case, the selection list is then left as it was.
			switch(RadioGroupWho)
			{
				case OPTION_VALUE_EMPLOYEE:
					FillEmployees();
					break;
				case OPTION_VALUE_GROUP:
					FillGroups();
					break;
			}
		}

		#region Methods

		private void GridViewSource_RowCellStyle(object sender, RowCellStyleEventArgs e)
		{
			// Every date column in a row holds the same text, so reading the plain Date column
			// serves both the screen and print layouts.
			string dayOfResultString = GetDateOfTheDay(sender, e);

			if (IsEmployeeColumn(e.Column.FieldName))
			{
				RowCellEmployee rowCellEmployee = GetRowCellEmployee(e.Column.FieldName, dayOfResultString);

				if (rowCellEmployee != null)
				{
					int? backgroundColor = rowCellEmployee.BackgroundColor;
					// Color.FromArgb(int) reads the stored value as packed ARGB, so its top byte
					// becomes the alpha. Records keep their colour even when the option is off; it
					// just isn't painted.
					if (backgroundColor != null && _optionShowBackgroundColor)
						e.Appearance.BackColor = Color.FromArgb(backgroundColor.Value);

					FontStyle fontStyle = FontStyle.Regular;
                    
					// Corrected days are underlined, absences bold, and both together bold and
					// underlined. The flags are set in CreateRowCellEmployee only when their show
					// options are on.
					if (rowCellEmployee.IsCorrectedDay && rowCellEmployee.IsAbsenceDay)
						fontStyle = FontStyle.Bold | FontStyle.Underline;
					else if (rowCellEmployee.IsCorrectedDay)
						fontStyle = FontStyle.Underline;
					else if (rowCellEmployee.IsAbsenceDay)
						fontStyle = FontStyle.Bold;

					// A new Font is built from the current family and size because a Font's style
					// cannot be changed in place.
					e.Appearance.Font = new Font(e.Appearance.Font.FontFamily, e.Appearance.Font.Size, fontStyle);
				}
			}
		}

		private string GetDateOfTheDay(object sender, RowCellStyleEventArgs e)
		{
			var view = sender as GridView;
			return (string)view?.GetRowCellValue(e.RowHandle, COLUMN_DATE);
		}

		private bool IsEmployeeColumn(string fieldName)
		{
			// Any field that contains neither Date nor DayOfWeek counts as an employee column.
			// Employee columns are named by ID.ToString(), while print copies such as Date14 still
			// count as date columns.
			return !IsDateColumn(fieldName) && !IsDayOfWeekColumn(fieldName);
		}

		private bool IsDateColumn(string fieldName)
		{
			// Uses Contains rather than equality so the numbered print copies, such as Date14,
			// match too.
			return fieldName.Contains(COLUMN_DATE);
		}

		private bool IsDayOfWeekColumn(string fieldName)
		{
			return fieldName.Contains(COLUMN_DAY_OF_WEEK);
		}

		private RowCellEmployee GetRowCellEmployee(string employeeId, string day)
		{
			// ParseExact throws if the text doesn't follow COLUMN_DATE_FORMAT. AddRows always
			// writes that format with the invariant culture.
			DateTime date = DateTime.ParseExact(day, COLUMN_DATE_FORMAT, CultureInfo.InvariantCulture);
			// FieldName is the employee ID as text, matching EmployeeID. Records for days outside
			// employment have a null EmployeeID and never match, so those cells keep the default
			// style.
			return _resultEmployeesRowCellInfo.FirstOrDefault(f => f.EmployeeID == employeeId &&
			                                                       f.DayDate.Year == date.Year &&
			                                                       f.DayDate.Month == date.Month &&
			                                                       f.DayDate.Day == date.Day);
		}

		private void GridViewReportDetails_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
		{
			// Date cells are day-first strings, so text order would compare day digits first and
			// put the 2nd of a later month before the 15th of an earlier one.
			// SetSettingGridControl gives the Date column Custom sort and a DateTime format, which
			// sends its sorting here to compare real dates. Values that don't convert fall back to
			// DateTime.MinValue and sort first.
			if (e.Column.DisplayFormat.FormatType == FormatType.DateTime)
			{
				DateTime date1 = ConversionHelper.ToDateTimeValue(e.Value1, DateTime.MinValue);
				DateTime date2 = ConversionHelper.ToDateTimeValue(e.Value2, DateTime.MinValue);

				e.Result = Comparer.Default.Compare(date1, date2);
				e.Handled = true;
			}
		}

		private void FillEmployees()
		{
			// Clearing first means repeated calls replace the list rather than add to it.
			lookUpEditSelectedObjectsId.Properties.Items.Clear();

			if (_employees.Any())
			{
				foreach (var employee in _employees)
				{
					// Items carry the ID as value, start unchecked and are enabled;
					// SelectedObjectsId later parses these values back.
					lookUpEditSelectedObjectsId.Properties.Items.Add(employee.ID, employee.UserFriendlyName,
						CheckState.Unchecked, true);
				}

				// The height is set only when something was added.
				SetDefaultHeightLueSelectedObjects();
			}
		}

		private void FillGroups()
		{
			lookUpEditSelectedObjectsId.Properties.Items.Clear();

			if (_groups.Any())
			{
				foreach (Group group in _groups)
				{
					lookUpEditSelectedObjectsId.Properties.Items.Add(group.ID, group.UserFriendlyName,
						CheckState.Unchecked, true);
				}

				SetDefaultHeightLueSelectedObjects();
			}
		}

		private void SetDefaultHeightLueSelectedObjects()
		{
			lookUpEditSelectedObjectsId.Height = 200;
		}

		#endregion

		#region Controls

		/// <summary>
		/// Setters from here down write localized captions into controls; most have no getter.
		/// </summary>
		public string GroupTimeRangeText
		{
			set { groupTimeRange.Text = value; }
		}

		public string RadioMonthText
		{
			set { radioMonth.Text = value; }
		}

		/// <summary>
		/// SetMonths reads this as the caption of the month lookup column, so it must be set before
		/// SetDefaultValues.
		/// </summary>
		public string LueMonthColumnName { get; set; }

		public string RadioTimeRangePeriodText
		{
			set { radioTimeRangePeriod.Text = value; }
		}

		public string ItemDateStartOfPeriodText
		{
			set { itemDateStartOfPeriod.Text = value; }
		}

		public string ItemDateEndOfPeriodText
		{
			set { itemDateEndOfPeriod.Text = value; }
		}

		public string GroupWhoText
		{
			set { groupWho.Text = value; }
		}

		public string RadioWhoEmployeesText
		{
			set
			{
				// Indexes by position, relying on Employees being the first designer item.
				radioGroupWho.Properties.Items[OPTION_INDEX_EMPLOYEE].Description = value;
			}
		}

		public string RadioWhoGroupsText
		{
			set
			{
				radioGroupWho.Properties.Items[OPTION_INDEX_GROUP].Description = value;
			}
		}

		public string SelectedObjectsText
		{
			set { itemSelectObjects.Text = value; }
		}

		public string GroupResultText
		{
			set { groupResults.Text = value; }
		}

		/// <summary>
		/// CreateGridColumns reads these for every Date and DayOfWeek column, print copies
		/// included, so set them before RefreshResult.
		/// </summary>
		public string GridColumnDateCaption { get; set; }

		public string GridColumnDayOfWeekCaption { get; set; }

		public string ButtonGetResultsCaption
		{
			set { btnGetResults.Text = value; }
		}
		public string ButtonReportCaption 
		{
			set { btnReportGenerator.Text = value; }
		}

		public string GroupOptionsText
		{
			set { groupOptions.Text = value; }
		}

		public string ButtonOptionShowNamesOfDays
		{
			set { btnShowNamesOfDays.Text = value; }
		}

		public string ButtonOptionShowCorrectedDays
		{
			set { btnShowCorrectsOfDays.Text = value; }
		}

		public string ButtonOptionShowAbsences
		{
			set { btnShowAbsence.Text = value; }
		}

		public string ButtonOptionShowWorkingDays
		{
			set { btnShowWorkingDays.Text = value; }
		}

		public string ButtonOptionShowAdditionalDays
		{
			set { btnShowAdditionalDays.Text = value; }
		}

		public string ButtonOptionShowHolidaysAndDaysOff
		{
			set { btnShowHolidaysAndDaysOff.Text = value; }
		}

		public string ButtonOptionShowBackgroundColor
		{
			set { btnShowBgColor.Text = value; }
		}

		public string GroupOptionsReportText
		{
			set { groupOptionsReport.Text = value; }
		}

		public string RadioSummaryReportOfEmployeesText
		{
			set
			{
				radioOptionsReport.Properties.Items[REPORT_TYPE_SUMMARY_EMPLOYEE_REPORT].Description = value;
			}
		}
		public string RadioReportForIndividualGroupsOfEmployeesText
		{
			set
			{
				radioOptionsReport.Properties.Items[REPORT_TYPE_INDIVIDUAL_GROUPS_REPORT].Description = value;
			}
		}
		public string RadioReportForIndividualEmployeesText
		{
			set
			{
				radioOptionsReport.Properties.Items[REPORT_TYPE_INDIVIDUAL_EMPLOYEE_REPORT].Description = value;
			}
		}

		public string CheckboxSendEmailsToEmployeesText
		{
			set { checkSendReportAsEmailAttachment.Text = value; }
		}

		public string LabelFileFormatText
		{
			set { itemFileFormat.Text = value; }
		}
		public string LabelPathDirectoryText
		{
			set { itemPathDirectory.Text = value; }
		}

		public string ButtonSelectPathText
		{
			// Buttons[0] is the ellipsis button, the only button the designer adds.
			set { btnEditDestinationPath.Properties.Buttons[0].Caption = value; }
		}

		public override void SetCommandState(ICommand command, CommandState commandState)
		{
			// Backup and Connect are matched but change nothing; other codes pass through the
			// switch untouched.
			switch (command.CommandCode)
			{
				case Dratara.Rcp.Domain.Enumerations.CommandCodes.Backup:
					break;
				case Dratara.Rcp.Domain.Enumerations.CommandCodes.Connect:
					break;
				case Dratara.Rcp.Domain.Enumerations.CommandCodes.Print:
					// Only the Print command's state sets this permission.
					_hasPermissionToShowReport = commandState == CommandState.Enabled;
					break;
			}
		}
		#endregion
		#region IViewEvents Members

		public IWorkScheduleListViewEvents EventsHandler
		{
			// Casts the base handler, so a handler of another type set through the base would
			// throw InvalidCastException here.
			get { return (IWorkScheduleListViewEvents)base.EventsHandler; }
			set { base.EventsHandler = value; }
		}
		#endregion

		#region IWorkScheduleListView Members
		public void SetGroups(List<Group> groups)
		{
			_groups = groups;
		}

		/// <summary>
		/// Only stores the lists; nothing is redrawn until RefreshResult runs.
		/// </summary>
		public void FillResult(List<Domain.Entities.Employee> results, List<EmployeeCalendarDay> employeeCalendarDays, List<EmployeeAbsenceDay> absenceDays, List<DateTime> days)
		{
			_resultEmployees = results;
			_resultDays = days;
			_resultEmployeesCalendarDays = employeeCalendarDays;
			_resultAbsenceDays = absenceDays;
		}

		/// <summary>
		/// The single name column serves as both value and display member, so EditValue is the
		/// extension text itself. With an empty list nothing is preselected.
		/// </summary>
		public void FillFileTypes(List<string> extensions)
		{
			DataTable dt = new DataTable();
			dt.Columns.Add("name", typeof(string));

			foreach (var item in extensions)
			{
				var dr = dt.NewRow();
				dr[0] = item;
				dt.Rows.Add(dr);
			}
			
			lueFileFormat.Properties.DataSource = dt;

			if (extensions.Count > 0)
			{
				lueFileFormat.EditValue = extensions[0];
			}

			lueFileFormat.Properties.DisplayMember = "name";
			lueFileFormat.Properties.ValueMember = "name";
			lueFileFormat.Properties.Columns.Clear();
			lueFileFormat.Properties.Columns.Add(new LookUpColumnInfo("name", "Name"));
		}

		/// <summary>
		/// Trworzenie wszystkich kolumn
		/// </summary>
		private void CreateGridColumns(bool report = false)
		{
			// A new table each time, so no column set from a previous layout carries over. With no
			// result employees it stays without columns.
			_employeesDataSourceForReport = new DataTable();

			if (_resultEmployees.Any())
			{
				int counter = COUNT_COLUMNS_IN_REPORT_ON_PAGE;

				foreach (var employee in _resultEmployees)
				{
					// True only for the first employee, which always gets the Date and DayOfWeek
					// pair under their plain names.
					bool increaseCounterrForColumnName = counter == COUNT_COLUMNS_IN_REPORT_ON_PAGE;

					// && binds tighter than ||, so later pairs appear only in report mode. With 15
					// employees in report mode, counter 7 gives Date and DayOfWeek, 14 (the eighth
					// employee) gives Date14 and DayOfWeek14, and 21 gives Date21 and DayOfWeek21
					// before the fifteenth employee.
					if (counter % COUNT_COLUMNS_IN_REPORT_ON_PAGE == 0 && report || increaseCounterrForColumnName)
					{
						string columnDate = counter == COUNT_COLUMNS_IN_REPORT_ON_PAGE ? COLUMN_DATE : COLUMN_DATE + counter;
						_employeesDataSourceForReport.Columns.Add(columnDate, typeof(string));
						_employeesDataSourceForReport.Columns[columnDate].Caption = GridColumnDateCaption;

						string columnDayOfWeek = increaseCounterrForColumnName ? COLUMN_DAY_OF_WEEK : COLUMN_DAY_OF_WEEK + counter;
						_employeesDataSourceForReport.Columns.Add(columnDayOfWeek, typeof(string));
						_employeesDataSourceForReport.Columns[columnDayOfWeek].Caption = GridColumnDayOfWeekCaption;
					}

					// Duplicate employee IDs would throw here, because DataTable column names must
					// be unique.
					_employeesDataSourceForReport.Columns.Add(employee.ID.ToString(), typeof(string));
					_employeesDataSourceForReport.Columns[employee.ID.ToString()].Caption = "{0} {1}".FormatWith(employee.LastName, employee.FirstName);

					counter++;
				}
			}
		}

		private void AddRows(bool report = false)
		{
			// Old columns and format conditions are cleared because the column set differs between
			// the screen and print layouts.
			gridViewSource.BeginInit();
			gridViewSource.Columns.Clear();
			gridViewSource.FormatConditions.Clear();

			// Reset here so that GetRowCellEmployee always reads records from the current build.
			_resultEmployeesRowCellInfo = new List<RowCellEmployee>();

			// With no days or no employees, the table is bound empty.
			if (_resultDays.Any() && _resultEmployees.Any())
			{
				foreach (DateTime day in _resultDays)
				{
					List<string> add = new List<string>();

					int counter = COUNT_COLUMNS_IN_REPORT_ON_PAGE;

					foreach (var employee in _resultEmployees)
					{
						// Must mirror the test in CreateGridColumns exactly, or values shift
						// against their columns. report must also match the flag CreateGridColumns
						// was given.
						if (counter%COUNT_COLUMNS_IN_REPORT_ON_PAGE == 0 && report || counter == COUNT_COLUMNS_IN_REPORT_ON_PAGE)
						{
							// The invariant culture keeps the dd.MM.yyyy text parseable by
							// GetRowCellEmployee, while the day name follows the current culture
							// for display.
							add.Add(day.ToString(COLUMN_DATE_FORMAT, CultureInfo.InvariantCulture));
							add.Add(CultureInfo.CurrentCulture.DateTimeFormat.GetDayName(day.DayOfWeek));
						}

						// Days outside employment get a blank record whose null Value leaves the
						// cell empty.
						RowCellEmployee rowCellEmployee = employee.IsHiredAndNotDismissed(day) 
							? CreateRowCellEmployee(day, employee)
							: new RowCellEmployee();

						_resultEmployeesRowCellInfo.Add(rowCellEmployee);

						add.Add(rowCellEmployee.Value);

						counter++;
					}

					// The array order equals the column order: the date pair where due, then each
					// employee's value.
					_employeesDataSourceForReport.Rows.Add(add.ToArray());
				}
			}

			gridControlSource.BeginUpdate();
			gridControlSource.DataSource = _employeesDataSourceForReport;
			gridControlSource.EndUpdate();

			gridViewSource.EndInit();
		}

		private RowCellEmployee CreateRowCellEmployee(DateTime day, Domain.Entities.Employee employee)
		{
			// Looks the employee up again in _resultEmployees by ID, so the first entry with that
			// ID supplies the calendar.
			var calendarEmployee = _resultEmployees.FirstOrDefault(e => e.ID == employee.ID);

			// Never null, because GetEmployeeCalendarDay returns an empty CalendarDay when no day
			// matches; in that case the day type is null.
			CalendarDay calendarDay = GetEmployeeCalendarDay(day, calendarEmployee);
			var calendarDayType = calendarDay.CalendarDayType;

			RowCellEmployee rowCell = new RowCellEmployee()
			{
				EmployeeID = employee.ID.ToString(),
				BackgroundColor = calendarDayType?.Color,
				DayDate = day,
				IsCorrectedDay = false,
				IsAbsenceDay = false,
			};

			// Without a day type, CalendarDayTypes keeps its enum default.
			if (calendarDayType != null)
				rowCell.CalendarDayTypes = calendarDayType.Type;


			EmployeeAbsenceDay employeeAbsenceDay = GetEmployeeAbsenceDay(day, calendarEmployee);
			EmployeeCalendarDay correctDay = GetEmployeeCorrectDay(day, calendarEmployee);

			// Layers apply in order, each overriding the last: the calendar day name and colour,
			// then a correction, then an absence code and colour. An absence keeps the day type of
			// the calendar or correction beneath it, so the type filters below still act on it.
			if (_optionShowNamesOfDays && calendarDayType != null)
			{
				rowCell.Value = calendarDay.CalendarDayType.Name;
			}

			if (_optionShowCorrectedDays)
			{
				if (correctDay != null)
				{
					rowCell.IsCorrectedDay = true;
					rowCell.BackgroundColor = correctDay.CalendarDayType.Color;
					rowCell.Value = correctDay.CalendarDayType.Name;
					rowCell.CalendarDayTypes = correctDay.CalendarDayType.Type;
				}
			}

			if (_optionShowAbsences)
			{
				if (employeeAbsenceDay != null)
				{
					rowCell.IsAbsenceDay = true;
					rowCell.BackgroundColor = employeeAbsenceDay.Color;
					rowCell.Value = employeeAbsenceDay.AbsenceType.Code;
				}
			}

			// Hiding a day type blanks both text and colour, even when an absence or correction
			// set them. The IsAbsenceDay and IsCorrectedDay flags stay, so the cell keeps its bold
			// or underline.
			if (!_optionShowWorkingDays && rowCell.CalendarDayTypes == CalendarDayTypes.WorkingDay ||
				!_optionShowAdditionalDays && rowCell.CalendarDayTypes == CalendarDayTypes.AdditionalWorkingDay ||
				!_optionShowHolidaysAndDaysOff &&
				(rowCell.CalendarDayTypes == CalendarDayTypes.Holiday ||
				 rowCell.CalendarDayTypes == CalendarDayTypes.FreeDay))
			{
				rowCell.Value = string.Empty;
				rowCell.BackgroundColor = null;
			}

			// With names turned off, every value is blanked, corrections and absence codes
			// included, though colours remain.
			if (rowCell.Value == null || !_optionShowNamesOfDays)
				rowCell.Value = string.Empty;

			return rowCell;
		}

		private CalendarDay GetEmployeeCalendarDay(DateTime day, Domain.Entities.Employee employee)
		{ 
			CalendarDay calendarDay = new CalendarDay();
			// The ?. covers only a null employee. Matching compares year, month and day, so the
			// time part is ignored.
			CalendarDay result = employee?.Calendar.CalendarDays.FirstOrDefault(
					c => c.Date.Year == day.Year &&
					     c.Date.Month == day.Month &&
					     c.Date.Day == day.Day);

			return result ?? calendarDay;
		}

		private EmployeeCalendarDay GetEmployeeCorrectDay(DateTime day, Domain.Entities.Employee employee)
		{
			// Compared by Date, so a time part in day is ignored; only the first match is used.
			return _resultEmployeesCalendarDays.FirstOrDefault(f => f.EmployeeID == employee.ID && f.Date == day.Date);
		}

		private EmployeeAbsenceDay GetEmployeeAbsenceDay(DateTime day, Domain.Entities.Employee employee)
		{
			return _resultAbsenceDays.FirstOrDefault(f => f.EmployeeID == employee.ID && f.Date == day.Date);
		}

		/// <summary>
		/// Ustawienie wyglądu na ekranie
		/// </summary>
		private void SetSettingGridControl()
		{
			// BestFitColumns runs before the fixed settings and sizes columns to their content.
			gridViewSource.BestFitColumns();

			// The indexer returns null when the field is absent, as with an empty result table.
			GridColumn gridColumn = gridViewSource.Columns[COLUMN_DATE];
			if (gridColumn != null)
			{
				gridColumn.Fixed = FixedStyle.Left;
				// Custom sort sends ordering through GridViewReportDetails_CustomColumnSort.
				gridColumn.SortMode = ColumnSortMode.Custom;
				gridColumn.DisplayFormat.FormatType = FormatType.DateTime;
			}

			GridColumn gridDayColumn = gridViewSource.Columns[COLUMN_DAY_OF_WEEK];
			if (gridDayColumn != null)
				gridDayColumn.Fixed = FixedStyle.Left;

			SetActiveFilterStringForGridView();
		}

		/// <summary>
		/// Ustawienie wyglądu na wydruku
		/// </summary>
		private void SetSettingGridControlForReport()
		{
			gridViewSource.BestFitColumns();
			gridViewSource.FixedLineWidth = 1;

			// Each employee column gets 860 / 7 = 122 pixels by integer division, so a block with
			// its date pair spans 60 + 80 + 7 × 122 = 994 pixels.
			foreach (GridColumn gridColumn in gridViewSource.Columns.ToList())
			{
				if (IsEmployeeColumn(gridColumn.FieldName))
					gridColumn.Width = 860 / COUNT_COLUMNS_IN_REPORT_ON_PAGE;
				else if (IsDateColumn(gridColumn.FieldName))
					gridColumn.Width = 60;
				else if (IsDayOfWeekColumn(gridColumn.FieldName))
					gridColumn.Width = 80;
			}

			SetActiveFilterStringForGridView();
		}

		private void SetActiveFilterStringForGridView()
		{
			// A null or empty saved filter leaves the grid's current filter as it is.
			if (!_activeFilterString.IsNullOrEmpty())
				gridViewSource.ActiveFilterString = _activeFilterString;
		}

		public void SetEmployees(List<Domain.Entities.Employee> employees)
		{
			_employees = employees;
		}

		public List<int> SelectedObjectsId
		{
			get
			{
				// GetCheckedItems gives the checked values as text. Spaces are removed and the
				// rest is split on commas, so "3, 7" becomes [3, 7]. No checked items returns an
				// empty list, and a non-numeric value would make int.Parse throw.
				object selectedObjects = lookUpEditSelectedObjectsId.Properties.GetCheckedItems();

				if (selectedObjects != null && (string) selectedObjects != string.Empty)
				{
					return selectedObjects.ToString()
						.Replace(" ", string.Empty)
						.Split(',')
						.ToList()
						.Select(int.Parse).ToList();
				}
				return new List<int>();
			}
		}

		public bool TimeRangeMonth
		{
			get { return radioMonth.Checked; }
		}

		public int Month
		{
			// Falls back to 1 when no month can be read.
			get { return ConversionHelper.ToIntValue(lueDateRangeMonth.EditValue, 1); }
		}

		public int Year
		{
			get { return Convert.ToInt32(spinEditDateRangeYear.Value); }
		}

		public DateTime DateStartOfPeriod
		{
			get { return dateEditDateStartOfPeriod.DateTime; }
		}

		public DateTime DateEndOfPeriod
		{
			get { return dateEditDateEndOfPeriod.DateTime; }
		}

		public int ReportType
		{
			get { return ConversionHelper.ToIntValue(radioOptionsReport.EditValue, 0); }
		}

		public bool ReportSendEmailsToEmployees
		{
			get { return checkSendReportAsEmailAttachment.Checked; }
		}

		public string ReportDestinationPath
		{
			get { return btnEditDestinationPath.Text; }
		}

		public string ReportFileFormat { get; }

		public int RadioGroupWho
		{
			get { return ConversionHelper.ToIntValue(radioGroupWho.EditValue, OPTION_INDEX_EMPLOYEE); }
		}

		public void SetDefaultValues(int who, DateTime dateStartOfPeriod, DateTime dateEndOfPeriod)
		{
			// Setting EditValue may raise EditValueChanged and fill the list. The direct
			// FillEmployees call clears first, so running both still leaves a single copy.
			radioGroupWho.EditValue = OPTION_VALUE_EMPLOYEE;
			FillEmployees();

			dateEditDateStartOfPeriod.EditValue = dateStartOfPeriod;
			dateEditDateEndOfPeriod.EditValue = dateEndOfPeriod;

			// The year spinner and month lookup are seeded from the start date.
			spinEditDateRangeYear.EditValue = dateStartOfPeriod.Year;

			SetMonths(dateStartOfPeriod.Month);
		}

		private void SetMonths(int selectedMonth)
		{
			DataTable dt = new DataTable();
			dt.Columns.Add("id", typeof(int));
			dt.Columns.Add("name", typeof(string));
			// MonthNames has thirteen entries, the last empty in twelve-month calendars, so only
			// the first twelve are taken, with ids 1 to 12.
			for (int i = 0; i < 12; i++)
			{
				var dr = dt.NewRow();
				dr[0] = i + 1;
				dr[1] = CultureInfo.CurrentCulture.DateTimeFormat.MonthNames[i];
				dt.Rows.Add(dr);
			}

			lueDateRangeMonth.Properties.DataSource = dt;
			lueDateRangeMonth.Properties.DisplayMember = "name";
			lueDateRangeMonth.Properties.ValueMember = "id";
			lueDateRangeMonth.EditValue = selectedMonth;
            
			lueDateRangeMonth.Properties.Columns.Add(new LookUpColumnInfo("name", LueMonthColumnName));
		}
		#endregion


		public void OnTestCommand()
		{

		}

		public void OnGenerateReport()
		{
			// The ?. makes these calls do nothing when no events handler is set.
			EventsHandler?.OnGenerateReport();
		}
        
		public void OnGenerateResults()
		{
			EventsHandler?.OnGenerateResults();
		}

        public void OnRefreshResults()
        {
			EventsHandler?.OnRefreshResults();
		}

		private void BtnGetResultsOnClick(object sender, EventArgs e)
		{
			OnGenerateResults();
			// Runs after the handler returns, so buttons are enabled only if the handler has
			// already stored results through FillResult.
			AdjustViewAllButtons();
		}

		private void BtnReportGeneratorOnClick(object sender, EventArgs e)
		{
			// IsPrintingAvailable is false when the DevExpress printing library cannot be loaded,
			// and the click then does nothing.
			if (!gridControlSource.IsPrintingAvailable)
				return;

			OnGenerateReport();
		}

		private void AdjustViewAllButtons()
		{
			AdjustViewButtonOn(_optionShowNamesOfDays, btnShowNamesOfDays);
			AdjustViewButtonOn(_optionShowCorrectedDays, btnShowCorrectsOfDays);
			AdjustViewButtonOn(_optionShowBackgroundColor, btnShowBgColor);
			AdjustViewButtonOn(_optionShowWorkingDays, btnShowWorkingDays);
			AdjustViewButtonOn(_optionShowAdditionalDays, btnShowAdditionalDays);
			AdjustViewButtonOn(_optionShowHolidaysAndDaysOff, btnShowHolidaysAndDaysOff);
			AdjustViewButtonOn(_optionShowAbsences, btnShowAbsence);

			// Option buttons become usable only once results with at least one employee exist.
			if (_resultEmployees != null && _resultEmployees.Any())
				EnableAllButtonsOptionGroup(true);
			else
				EnableAllButtonsOptionGroup(false);
		}

		private void EnableAllButtonsOptionGroup(bool enable)
		{
			btnShowNamesOfDays.Enabled = enable;
			btnShowCorrectsOfDays.Enabled = enable;
			btnShowBgColor.Enabled = enable;
			btnShowWorkingDays.Enabled = enable;
			btnShowAdditionalDays.Enabled = enable;
			btnShowHolidaysAndDaysOff.Enabled = enable;
			btnShowAbsence.Enabled = enable;

			// The report button also needs the Print permission.
			btnReportGenerator.Enabled = enable && _hasPermissionToShowReport;
		}

		private void BtnShowNamesOfDaysOnClick(object sender, EventArgs e)
		{
			// Each toggle flips its flag, restyles its button and asks the handler to refresh. The
			// rebuild itself comes through the handler, not from here.
			_optionShowNamesOfDays = !_optionShowNamesOfDays;
			AdjustViewButtonOn(_optionShowNamesOfDays, btnShowNamesOfDays);

			OnRefreshResults();
		}

		private void BtnShowCorrentsOfDaysOnClick(object sender, EventArgs e)
		{
			_optionShowCorrectedDays = !_optionShowCorrectedDays;
			AdjustViewButtonOn(_optionShowCorrectedDays, btnShowCorrectsOfDays);

			OnRefreshResults();
		}

		private void BtnShowBgColorOnClick(object sender, EventArgs e)
		{
			_optionShowBackgroundColor = !_optionShowBackgroundColor;
			AdjustViewButtonOn(_optionShowBackgroundColor, btnShowBgColor);

			OnRefreshResults();
		}

		private void BtnShowWorkingDaysOnClick(object sender, EventArgs e)
		{
			_optionShowWorkingDays = !_optionShowWorkingDays;
			AdjustViewButtonOn(_optionShowWorkingDays, btnShowWorkingDays);

			OnRefreshResults();
		}

		private void BtnShowAdditionalDaysOnClick(object sender, EventArgs e)
		{
			_optionShowAdditionalDays = !_optionShowAdditionalDays;
			AdjustViewButtonOn(_optionShowAdditionalDays, btnShowAdditionalDays);

			OnRefreshResults();
		}

		private void BtnShowHolidaysAndDaysOffOnClick(object sender, EventArgs e)
		{
			_optionShowHolidaysAndDaysOff = !_optionShowHolidaysAndDaysOff;
			AdjustViewButtonOn(_optionShowHolidaysAndDaysOff, btnShowHolidaysAndDaysOff);

			OnRefreshResults();
		}

		private void BtnShowAbsenceOnClick(object sender, EventArgs e)
		{
			_optionShowAbsences = !_optionShowAbsences;
			AdjustViewButtonOn(_optionShowAbsences, btnShowAbsence);

			OnRefreshResults();
		}

		private void AdjustViewButtonOn(bool optionOn, SimpleButton simpleButton)
		{
			// Active options show the default colour and active icon; inactive ones show dim gray
			// and the inactive icon.
			if (optionOn)
			{
				simpleButton.ForeColor = DefaultForeColor;
				simpleButton.ImageOptions.Image = Resources.active_16x16;
			}
			else
			{
				simpleButton.ForeColor = Color.DimGray;
                simpleButton.ImageOptions.Image = Resources.inactive_16x16;
			}
		}

		private void BtnSelectPathOnClick(object sender, ButtonPressedEventArgs e)
		{
			// Only the ellipsis button opens the folder dialog, and cancelling leaves the path
			// unchanged.
			if (e.Button.Kind == ButtonPredefines.Ellipsis)
			{
				FolderBrowserDialog dlg = new FolderBrowserDialog();
				DialogResult result = dlg.ShowDialog();
				if (result == DialogResult.OK)
					btnEditDestinationPath.EditValue = dlg.SelectedPath;
			}
		}

        public void RefreshResult()
        {
			// Order matters: AddRows fills the table CreateGridColumns just made, and the settings
			// need the grid's columns to exist.
			CreateGridColumns();
			AddRows();
			SetSettingGridControl();
		}

		public void RefreshResultForPrint()
		{
			// Taken before the rebuild clears the grid's columns, so the filter can be reapplied
			// to the print layout and again to the screen layout afterward.
			_activeFilterString = gridViewSource.ActiveFilterString;

			CreateGridColumns(true);
			AddRows(true);
			SetSettingGridControlForReport();
		}

		public void ClearActiveFilter()
		{
			_activeFilterString = null;
		}

		#region Print GridControl
		public void ShowReport(string header, string footer, string reportCreatedBy, string reportDateText)
		{
			// Builds the print layout first, so the link prints the table with repeated date
			// blocks.
			RefreshResultForPrint();

			_reportHeader = header;
			_reportFooter = footer;
			_reportCreatedBy = reportCreatedBy;
			_reportDateText = reportDateText;

			// Landscape with narrow side margins, to fit the repeated column blocks.
			PrintableComponentLink link = new PrintableComponentLink(new PrintingSystem())
			{
				Component = gridControlSource,
				Landscape = true,
				Margins = { Top = 60, Bottom = 80, Left = 12, Right = 12 }
			};
			// The marginal handlers run during CreateDocument, which is why the texts are stored
			// above.
			link.CreateMarginalHeaderArea += LinkCreateMarginalHeaderArea;
			link.CreateMarginalFooterArea += LinkCreateMarginalFooterArea;

			link.CreateDocument();
			// The preview is modal; RefreshResult runs after it closes and restores the screen
			// layout.
			link.ShowRibbonPreviewDialog(LookAndFeel.ActiveLookAndFeel);

			RefreshResult();
		}

		private void LinkCreateMarginalHeaderArea(object sender, CreateAreaEventArgs e)
		{
			e.Graph.StringFormat = new BrickStringFormat(StringAlignment.Center,
				StringAlignment.Center);
			e.Graph.Font = new Font("Arial", 12, FontStyle.Bold);
			SizeF HeaderFooterSize = e.Graph.MeasureString(_reportHeader);
			// Two units of slack keep the measured text from wrapping or clipping. For example, a
			// page width of 1000 and text width of 300 give 302, so xPos = (1000 − 302) / 2 = 349.
			HeaderFooterSize.Width = HeaderFooterSize.Width + 2;
			float xPos = (e.Graph.ClientPageSize.Width - HeaderFooterSize.Width) / 2;
			RectangleF HeaderFooterRect = new RectangleF(new PointF(xPos, 0), HeaderFooterSize);
			e.Graph.DrawString(_reportHeader, Color.Black, HeaderFooterRect, BorderSide.None);

		}

		private void LinkCreateMarginalFooterArea(object sender, CreateAreaEventArgs e)
		{
			// Footer drawing is left to ReportHelper, using the stored creator, date text and
			// footer.
			ReportHelper.LinkCreateMarginalFooterArea(sender, e.Graph, _reportCreatedBy, _reportDateText, _reportFooter);
		}
		#endregion
		#region Test Class
		/// <summary>
		/// Per-cell record for one employee on one day, built in AddRows and read on paint. A
		/// default instance has a null EmployeeID and Value and matches no lookup.
		/// </summary>
		private class RowCellEmployee
		{
			public string EmployeeID { get; set; }

			public DateTime DayDate { get; set; }

			public int? BackgroundColor { get; set; }

			public bool IsCorrectedDay { get; set; }

			public bool IsAbsenceDay { get; set; }

			public string Value { get; set; }

			public CalendarDayTypes CalendarDayTypes { get; set; }
		}
		#endregion
	}
}
