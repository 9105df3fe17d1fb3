/*
 * One logged event of an employee, with its type, optional terminal and time. Flags mark entries
 * that were added or deleted. Pass-through properties expose the related records' fields for grid
 * columns.
 */
using System;
using Dratara.Rcp.Domain.Attributes;
using Dratara.Domain.Core.Entities;

namespace Dratara.Rcp.Domain.Entities
{
    public class EventLogEntry : Entity
    {
        public int EmployeeID { get; set; }
        public Employee Employee { get; set; }
        public int EventTypeID { get; set; }
        public EventType EventType { get; set; }
        public int? TerminalID { get; set; }
        public Terminal Terminal { get; set; }
        public DateTime LoggedOn { get; set; }
        public bool IsAdded { get; set; }
        public bool IsDeleted { get; set; }
        public bool IsFotoExist { get; set; }
        /// <summary>
        /// LP and Status are NotStored, so EntityColumn leaves them out of the table and they exist
        /// only in memory.
        /// </summary>
        [NotStored]
        public int LP { get; set; }
        [NotStored]
        public int Status { get; set; }
        /// <summary>
        /// Each of these gives null while its Employee, EventType or Terminal reference is not
        /// loaded.
        /// </summary>
        public string EmployeeFirstName => Employee?.FirstName;
        public string EmployeeLastName => Employee?.LastName;
        public string EmployeeRcpId => Employee?.RcpID;
        public int? EmployeeGroupId => Employee?.GroupID;
        public string EventTypeCode => EventType?.Code;
        public string EventTypeName => EventType?.Name;
        public string EventTypeCodeAndName => EventType?.CodeAndName;
        public string TerminalName => Terminal?.Name;
    }
}
