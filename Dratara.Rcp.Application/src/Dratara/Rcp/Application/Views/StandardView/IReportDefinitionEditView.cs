/*
 * Edits a report definition. SetDefaultValues receives a ReportDefinition, and get-only properties
 * return the entered name, time range, description and headers. Unlike the add view, it has no
 * generator or generation-date members.
 */
using System;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Rcp.Domain.Entities;

namespace Dratara.Rcp.Application.Views.StandardView
{
    public interface IReportDefinitionEditView : IEditView
    {
        void SetDefaultValues(ReportDefinition reportDefinition);
        string FullName { get; }
        bool TimeRangeMonth { get; }
        int Month { get; }
        int Year { get; }
        DateTime DateStartOfPeriod { get; }
        DateTime DateEndOfPeriod { get; }
        string Description { get; }
        string GroupReportHeader { get; }
        string EmployeeReportHeader { get; }
    }
}
