/*
 * Edits a report definition whose time range is given either as a month and year or as explicit
 * start and end dates, with two radio buttons choosing which pair of editors is enabled.
 * SetDefaultValues loads an entity into the controls, picks the mode from its dates and builds the
 * month list that the lookup editor binds to. The read-only properties then read the current
 * control values back for the caller. Radio handlers are attached only in the Load handler, so a
 * radio change made before Load does not update which editors are enabled, and Load itself then
 * checks the month option. Label and group setters push caption text into the layout items.
 */
using System;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Dratara.Domain.Core;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Rcp.Application.Views.StandardView;
using Dratara.Rcp.Domain.Entities;
using System.Windows.Forms;
using System.Data;
using System.Globalization;

namespace Dratara.Rcp.Presentation.WindowsForms.Views
{
	/// <summary> Implementuje widok dodawania definicji raportu   </summary>
	public partial class ReportDefinitionAddView : AddView, IReportDefinitionAddView
	{
		/// <summary>   Initializes a new instance of the ReportDefinitionAddView class    </summary>
		public ReportDefinitionAddView()
		{
			InitializeComponent();
		}

		#region Nonpublic methods

		private void ReportDefinitionAddView_Load(object sender, EventArgs e)
		{
			radioTimeRangeMonth.CheckedChanged += new EventHandler(chxTimeRangeMonth_CheckedChanged);
			radioTimeRangePeriod.CheckedChanged += new EventHandler(chxTimeRangePeriod_CheckedChanged);
			// Runs after the handlers are attached, so SetTimeRangeControls runs at load and
			// leaves the month and year editors enabled and the date editors disabled.
			radioTimeRangeMonth.Checked = true;
		}

		private void chxTimeRangePeriod_CheckedChanged(object sender, EventArgs e)
		{
			SetTimeRangeControls();
		}

		private void chxTimeRangeMonth_CheckedChanged(object sender, EventArgs e)
		{
			SetTimeRangeControls();
		}

		/// <summary>
		/// Checking one radio unchecks the other, so this can run twice per switch; it reads both
		/// radios rather than the sender, so the result is the same whichever handler fired.
		/// </summary>
		private void SetTimeRangeControls()
		{
			spinEditDateRangeYear.Enabled = radioTimeRangeMonth.Checked;
			lueDateRangeMonth.Enabled = radioTimeRangeMonth.Checked;

			dateEditDateEndOfPeriod.Enabled = radioTimeRangePeriod.Checked;
			dateEditDateStartOfPeriod.Enabled = radioTimeRangePeriod.Checked;
		}

		#endregion

		#region AddView members

		/// <summary>   Sets the command state, except for the command with code 1  </summary>
		/// <param name="command">Command instance</param>
		/// <param name="commandState">Command state</param>
		public override void SetCommandState(Dratara.Application.Commands.ICommand command, Dratara.Application.Commands.CommandState commandState)
		{
			// Commands with code 1 are ignored, so the base never changes their state; every other
			// code is passed through.
			switch (command.CommandCode)
			{
				case 1:
					break;
				default:
					base.SetCommandState(command, commandState);
					break;
			}
		}

		/// <summary>   Deletes view controls content    </summary>
		public override void ClearControls()
		{
			// The year and month are reset to defaults rather than blanks: the current year and
			// month 1.
			txtName.Text = string.Empty;
			dateEditDateEndOfPeriod.EditValue = null;
			dateEditDateStartOfPeriod.EditValue = null;
			txtDescription.Text = string.Empty;
			spinEditDateRangeYear.EditValue = DateTime.Now.Year;
			lueDateRangeMonth.EditValue = 1;
		}

		/// <summary>   Shows validation errors  </summary>
		/// <param name="validationResult">Validation result</param>
		public override void ShowValidatingErrors(ValidationResult validationResult)
		{
			// Only the name and description controls are passed as targets for error display.
			ShowErrors(validationResult, new Control[] { txtName, txtDescription });
		}

		#endregion

		#region IReportDefinitionView members

		/// <summary>   Gets or sets the event handler    </summary>
        new public IReportDefinitionAddViewEvents EventsHandler
		{
            // The cast throws if the base handler holds some other type; a null handler passes
            // through as null.
            get { return (IReportDefinitionAddViewEvents) base.EventsHandler; }
            set { base.EventsHandler = value; }
		}

		/// <summary>   Sets the default values   </summary>
		public void SetDefaultValues(ReportDefinition reportDefinition)
		{
            // Month mode is chosen when the start is on day 1 and the end falls on the last day of
            // the start's month. That day comes from the first of the start month plus one month
            // minus one minute, for example 30 for a 30-day month. The end month must also equal
            // the start month. Only day and month are compared here; year and time of day are not.
            if (reportDefinition.DateStartOfPeriod.Day == 1 && reportDefinition.DateEndOfPeriod.Day == new DateTime(reportDefinition.DateStartOfPeriod.Year, reportDefinition.DateStartOfPeriod.Month, 1, 0, 0, 0).AddMonths(+1).AddMinutes(-1).Day && reportDefinition.DateEndOfPeriod.Month == reportDefinition.DateStartOfPeriod.Month)
            {
        		radioTimeRangeMonth.Checked = true;
        		radioTimeRangePeriod.Checked = false;
            }
            else
            {
        		radioTimeRangeMonth.Checked = false;
        		radioTimeRangePeriod.Checked = true;
            }
			txtName.Text = reportDefinition.Name;
			dateEditDateEndOfPeriod.EditValue = reportDefinition.DateEndOfPeriod;
			dateEditDateStartOfPeriod.EditValue = reportDefinition.DateStartOfPeriod;
			txtDescription.Text = reportDefinition.Description;
			spinEditDateRangeYear.EditValue = reportDefinition.DateStartOfPeriod.Year;

            DataTable monthsList = new DataTable();
            monthsList.Columns.Add("id", typeof(int));
            monthsList.Columns.Add("nazwa", typeof(string));

            // MonthNames holds 13 entries, the last empty for 12-month calendars, so only indices
            // 0 to 11 are read. Id i+1 gives 1 to 12, matching DateTime.Month.
            for(int i=0; i<12; i++)
            {
                DataRow row = monthsList.NewRow();
                row[0] = i + 1;
                row[1] = CultureInfo.CurrentCulture.DateTimeFormat.MonthNames[i];
                monthsList.Rows.Add(row);
            }

            lueDateRangeMonth.Properties.DataSource = monthsList;
            lueDateRangeMonth.Properties.DisplayMember = "nazwa"; 
            lueDateRangeMonth.Properties.ValueMember = "id";
            lueDateRangeMonth.EditValue = reportDefinition.DateStartOfPeriod.Month;
            lueDateRangeMonth.Properties.Columns.Add(new LookUpColumnInfo("nazwa", "Nazwa"));
		}

		/// <summary>   Gets the full name   </summary>
		public string FullName
		{
			get { return txtName.Text; }
		}

		public bool TimeRangeMonth
		{
			get {	return radioTimeRangeMonth.Checked;	}
		}

		public int Month
		{
			// Falls back to month 1 when nothing is selected.
			get { return lueDateRangeMonth.EditValue == null ? 1 : Convert.ToInt32(lueDateRangeMonth.EditValue); }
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

        public int ReportGeneratedBy { get; private set; }

        public DateTime ReportGeneratedDate { get; private set; }

        public string Description
		{
			get { return txtDescription.Text; }
		}

		public string GroupReportHeader
		{
			get { return txtGroupReportHeader.Text; }
		}

		public string EmployeeReportHeader
		{
			get { return txtEmployeeReportHeader.Text; }
		}

        /// <summary>   Forwards the test command to the events handler </summary>
        public void OnTestCommand()
        {
            // Does nothing when no handler is set.
            EventsHandler?.OnTestCommand();
        }

		public string LabelName
		{
            // Setting both Text and CustomizationFormText keeps the caption on the form and in the
            // layout customization list the same.
            set { itemName.Text = itemName.CustomizationFormText = value; }
		}

		public string LabelDescription
		{
            set { itemDescription.Text = itemDescription.CustomizationFormText = value; }
		}

		public string LabelDateStartOfPeriod
		{
            set { itemDateStartOfPeriod.Text = itemDateStartOfPeriod.CustomizationFormText = value; }
		}

		public string LabelDateEndOfPeriod
		{
            set { itemDateEndOfPeriod.Text = itemDateEndOfPeriod.CustomizationFormText = value; }
		}

		public string LabelModificationInfo { private get; set; }

        public string LabelReportInfo { private get; set; }

        public string LabelReportGeneratedBy { private get; set; }

        public string LabelReportGeneratedDate { private get; set; }

		public string LabelGroupReportHeader
		{
            set { itemGroupReportHeader.Text = itemGroupReportHeader.CustomizationFormText = value; }
		}

		public string LabelEmployeeReportHeader
		{
            set { itemEmployeeReportHeader.Text = itemEmployeeReportHeader.CustomizationFormText = value; }
		}
		public string GroupGeneralText
		{
            set { groupGeneral.Text = groupGeneral.CustomizationFormText = value; }
		}

		public string GroupHeadersText
		{
            set { groupHeaders.Text = groupHeaders.CustomizationFormText = value; }
		}

        public string LabelGroupTimeRange
        {
            // Only Text is set here, unlike the other group setters.
            set { groupTimeRange.Text = value; }
        }

        public string LabelDateRangeMonth
        {
            set { radioTimeRangeMonth.Text = value; }
        }

        public string LabelDateRangePeriod
        {
            set { radioTimeRangePeriod.Text = value; }
        }
        #endregion
    }
}
