/*
 * Named report over a date period, with headers for employee and group reports and who generated
 * it and when.
 */
using System;
using Dratara.Domain.Core.Entities;

namespace Dratara.Rcp.Domain.Entities
{
    public class ReportDefinition : Entity
    {
        public string Name { get; set; }
        public string Description { get; set; }
        public DateTime DateStartOfPeriod { get; set; }
        public DateTime DateEndOfPeriod { get; set; }
        public string EmployeeReportHeader { get; set; }
        public string GroupReportHeader { get; set; }
        public int? ReportGeneratedBy { get; set; }
        public DateTime? ReportGeneratedDate { get; set; }
        /// <summary>
        /// Taken from the period's start, so a period crossing a year end reports the earlier year.
        /// </summary>
        public int Year => DateStartOfPeriod.Year;
    }
}
