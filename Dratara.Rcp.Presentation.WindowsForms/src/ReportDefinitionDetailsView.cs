/*
 * Shows one report definition in a details view that cannot be edited. The designer-wired Load
 * handler makes every child control read-only and hides the print button. FillControls copies the
 * entity's name, description, headers and dates into the editors, picks month or period mode from
 * the dates, and binds a month lookup. The Label and Group setters push localized text into layout
 * captions. ClearControls resets the same editors to empty text, the current year and the first
 * month.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Rcp.Application.Views.StandardView;
using Dratara.Rcp.Domain.Entities;
using Dratara.Domain.Security.Entities;
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Windows.Forms;

namespace Dratara.Rcp.Presentation.WindowsForms.Views
{
    public partial class ReportDefinitionDetailsView : DetailsView, IReportDefinitionDetailsView, IReportDefinitionDetailsViewEvents
    {
        public ReportDefinitionDetailsView()
        {
            InitializeComponent();
        }
        
        #region Zdarzenia
        /// <summary>
        /// Runs on Load because the designer wires it. Afterwards the user can only view the
        /// fields, never change them.
        /// </summary>
        private void GroupDetailControlLoad(object sender, EventArgs e)
        {
            SetControlsEditMode();

            PrintButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
        }
        #endregion Zdarzenia


        #region Private Methods
        private void SetControlsEditMode()
        {
            ControlPropertiesHelper.SetChildsReadOnly(this, true);
        }
        #endregion Private Methods


        #region DetailsView Methods
        /// <summary>
        /// Commands with CommandCode 1 are dropped here, so their state never reaches the base
        /// view. Every other code is passed on unchanged.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            if (command.CommandCode == 1)
                return;

            base.SetCommandState(command, commandState);
        }

        public override void ClearControls()
        {
            txtName.Text = string.Empty;
            txtDescription.Text = string.Empty;

            txtEmployeeReportHeader.Text = string.Empty;
            txtGroupReportHeader.Text = string.Empty;

            // The year is reset to the current one and the month to 1, which is the first id in
            // the month lookup that FillControls builds.
            spinEditDateRangeYear.EditValue = DateTime.Now.Year;
            lueDateRangeMonth.EditValue = 1;
        }

        /// <summary>
        /// Hides the base property and casts its value to this view's events interface. A null
        /// handler reads as null, but a handler of another type makes the getter throw.
        /// </summary>
        public new IReportDefinitionDetailsViewEvents EventsHandler
        {
            get { return (IReportDefinitionDetailsViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }
        #endregion DetailsView Methods


        #region IReportDefinitionDetailsView Methods
        public void FillControls(ReportDefinition reportDefinition, List<Operator> operators)
        {
            txtName.Text = reportDefinition.Name;

            // Time Range
            if (reportDefinition.DateStartOfPeriod.Day == 1
                && reportDefinition.DateEndOfPeriod.Month == reportDefinition.DateStartOfPeriod.Month
                && reportDefinition.DateEndOfPeriod.Day == new DateTime(reportDefinition.DateStartOfPeriod.Year, reportDefinition.DateStartOfPeriod.Month, 1, 0, 0, 0).AddMonths(1).AddMinutes(-1).Day)
            {
                // Month mode is chosen when the start is day 1 and the end is the last day of the
                // start's month, in any month with that number. The last day is found as the first
                // of the month, plus one month, minus one minute. For a February start in a leap
                // year that gives day 29, so an end on the 29th matches. The years of the two
                // dates and their times of day are not compared.
                chxTimeRangeMonth.Checked = true;
                chxTimeRangePeriod.Checked = false;
            }
            else
            {
                // Any other range, such as one starting mid-month or spanning months, is shown as
                // a free period.
                chxTimeRangeMonth.Checked = false;
                chxTimeRangePeriod.Checked = true;
            }

            // The year and month come from the start date in both modes, so the month controls
            // stay filled even when period mode is checked.
            spinEditDateRangeYear.EditValue = reportDefinition.DateStartOfPeriod.Year;
            lueDateRangeMonth.EditValue = reportDefinition.DateStartOfPeriod.Month;

            dateEditDateEndOfPeriod.EditValue = reportDefinition.DateEndOfPeriod;
            dateEditDateStartOfPeriod.EditValue = reportDefinition.DateStartOfPeriod;

            // Headers
            txtDescription.Text = reportDefinition.Description;

            txtEmployeeReportHeader.Text = reportDefinition.EmployeeReportHeader;
            txtGroupReportHeader.Text = reportDefinition.GroupReportHeader;

            DataTable dt = new DataTable();
            dt.Columns.Add("id", typeof(int));
            dt.Columns.Add("nazwa", typeof(string));

            // MonthNames has 13 entries, the last one empty for 12-month calendars, so only the
            // first 12 are used. Their ids run from 1 to 12.
            for (int monthIndex = 0; monthIndex < 12; monthIndex++)
            {
                DataRow row = dt.NewRow();
                row[0] = monthIndex + 1;
                row[1] = CultureInfo.CurrentCulture.DateTimeFormat.MonthNames[monthIndex];

                dt.Rows.Add(row);
            }

            // The ValueMember "id" holds the same int month numbers that EditValue is given above
            // and in ClearControls.
            lueDateRangeMonth.Properties.DataSource = dt;
            lueDateRangeMonth.Properties.DisplayMember = "nazwa";
            lueDateRangeMonth.Properties.ValueMember = "id";
        }

        public void OnTestCommand()
        {
            // Does nothing when no handler is set.
            EventsHandler?.OnTestCommand();
        }
        #endregion IReportDefinitionDetailsView Methods


        #region IReportDefinitionDetailsViewLocalizableElements Members
        /// <summary>
        /// Each setter writes the value to both the visible caption and the customization form
        /// text.
        /// </summary>
        public string LabelName { set { itemName.Text = itemName.CustomizationFormText = value; } }
        public string LabelDescription { set { itemDescription.Text = itemDescription.CustomizationFormText = value; } }

        public string LabelGroupTimeRange { set { groupTimeRange.Text = value; } }
        public string LabelDateRangeMonth { set { chxTimeRangeMonth.Text = value; } }
        public string LabelDateRangePeriod { set { chxTimeRangePeriod.Text = value; } }
        public string LabelDateStartOfPeriod { set { itemDateStartOfPeriod.Text = itemDateStartOfPeriod.CustomizationFormText = value; } }
        public string LabelDateEndOfPeriod { set { itemDateEndOfPeriod.Text = itemDateEndOfPeriod.CustomizationFormText = value; } }

        /// <summary>
        /// This value is only stored. Nothing in this class reads it.
        /// </summary>
        public string LabelModificationInfo { private get; set; }
        public string LabelReportInfo { private get; set; }

        /// <summary>
        /// These setters accept the text and drop it, because the view has no control to show it.
        /// </summary>
        public string LabelReportGeneratedBy { set { } }
        public string LabelReportGeneratedDate { set { } }

        public string LabelGroupReportHeader { set { itemGroupReportHeader.Text = itemGroupReportHeader.CustomizationFormText = value; } }
        public string LabelEmployeeReportHeader { set { itemEmployeeReportHeader.Text = itemEmployeeReportHeader.CustomizationFormText = value; } }

        public string LabelIsGenerated { set { } }
        #endregion IReportDefinitionDetailsViewLocalizableElements Members


        #region Groups Localizatable Elements
        public string GroupGeneralText { set { groupGeneral.Text = groupGeneral.CustomizationFormText = value; } }
        public string GroupHeadersText { set { groupHeaders.Text = groupHeaders.CustomizationFormText = value; } }
        #endregion Groups Localizatable Elements
    }
}
