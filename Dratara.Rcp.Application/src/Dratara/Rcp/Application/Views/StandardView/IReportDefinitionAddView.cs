/*
 * Collects a new report definition. SetDefaultValues receives a ReportDefinition. Get-only
 * properties return the entered name, time range, generator, generation date, description and
 * report headers. Set-only labels localize the form.
 */
using System;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Rcp.Domain.Entities;

namespace Dratara.Rcp.Application.Views.StandardView
{
    public interface IReportDefinitionAddView : IAddView, IReportDefinitionLabels
    {
        void SetDefaultValues(ReportDefinition reportDefinition);
        string FullName { get; }
        /// <summary>
        /// Month, Year and both period dates are non-nullable, so each of them returns a value
        /// whatever TimeRangeMonth reports.
        /// </summary>
        bool TimeRangeMonth { get; }
        int Month { get; }
        int Year { get; }
        DateTime DateStartOfPeriod { get; }
        DateTime DateEndOfPeriod { get; }
        int ReportGeneratedBy { get; }
        DateTime ReportGeneratedDate { get; }
        string Description { get; }
        string GroupReportHeader { get; }
        string EmployeeReportHeader { get; }
        string LabelModificationInfo { set; }
        string LabelReportInfo { set; }
        string LabelReportGeneratedBy { set; }
        string LabelReportGeneratedDate { set; }
        string GroupGeneralText { set; }
        string LabelGroupTimeRange { set; }
        string LabelDateRangeMonth { set; }
        string LabelDateRangePeriod { set; }
    }
}
