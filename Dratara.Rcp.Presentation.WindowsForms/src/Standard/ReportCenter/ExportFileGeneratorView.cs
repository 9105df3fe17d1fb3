/*
 * A view that hands its presenter the values of a time-range selector, a group-and-person selector
 * and a file path, and shows whatever result text it is given. The setters and SetDefaultValues
 * push captions and defaults into the controls. The read-only properties pass each selector's
 * current value straight through, so they always reflect what is on screen when the presenter
 * reads them.
 */
using System;
using System.Collections.Generic;
using Dratara.Rcp.Application.Views.StandardView.ReportCenter.GroupReport;
using Dratara.Rcp.Domain.Entities;

namespace Dratara.Rcp.Presentation.WindowsForms.Views.Standard.ReportCenter
{
    /// <summary>Writes the chosen employees' totals of a month or a period to a file.</summary>
    public partial class ExportFileGeneratorView : Dratara.Presentation.WindowsForms.Core.View, IExportFileGeneratorView
    {
        public ExportFileGeneratorView()
        {
            InitializeComponent();
        }

        private Common.GroupAndPersonSelectorControl Selector => groupAndPersonSelectorLayoutControl.GroupAndPersonSelector;

        private Common.TimeRangeSelector.TimeRangeSelectorControl TimeRange => timeRangeSelectorLayoutControl.TimeRangeSelector;

        public string FormCaption { set => Text = value; }

        public string LabelFilePathCaption { set => itemFilePath.Text = value; }

        public string ButtonGenerateCaption { set => btnGenerate.Text = value; }

        /// <summary>
        /// SetData takes employees before groups, so the arguments are passed in the opposite order
        /// to this method's own parameters.
        /// </summary>
        public void FillGroupAndEmployeeSelector(List<Group> groups, List<Domain.Entities.Employee> employees) => Selector.SetData(employees, groups);

        public void SetDefaultValues(bool timeRangeMonth, DateTime dateStartOfPeriod, DateTime dateEndOfPeriod, string filePath)
        {
            TimeRange.SetDefaultValues(timeRangeMonth, dateStartOfPeriod, dateEndOfPeriod);
            btnEditFilePath.EditValue = filePath;
        }

        public int[] SelectedObjectsId => Selector.SelectedObjectsId;

        public int RadioGroupWho => Selector.RadioGroupWho;

        public bool TimeRangeMonth => TimeRange.TimeRangeMonth;

        public int Month => TimeRange.Month;

        public int Year => TimeRange.Year;

        public DateTime DateStartOfPeriod => TimeRange.DateStartOfPeriod;

        public DateTime DateEndOfPeriod => TimeRange.DateEndOfPeriod;

        public string FilePath => btnEditFilePath.Text;

        public void ShowResult(string text) => lblResult.Text = text;

        /// <summary>
        /// The click does nothing unless EventsHandler is set and implements
        /// IExportFileGeneratorViewEvents; otherwise the as-cast gives null and the call is
        /// skipped.
        /// </summary>
        private void btnGenerate_Click(object sender, EventArgs e) => (EventsHandler as IExportFileGeneratorViewEvents)?.OnGenerateFileCommand();
    }
}
