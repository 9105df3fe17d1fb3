/*
 * Employee record with personal and contact data, an optional group and calendar, and employment
 * dates. The loaded Group and Calendar references feed the display properties.
 * IsHiredAndNotDismissed tests whether a day falls within the employment period.
 */
using System;
using Dratara.Domain.Core.Entities;

namespace Dratara.Rcp.Domain.Entities
{
    public class Employee : Entity
    {
        public string RcpID { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public int? GroupID { get; set; }
        public Group Group { get; set; }
        public int? CalendarID { get; set; }
        public Calendar Calendar { get; set; }
        public DateTime? BirthdayDate { get; set; }
        public DateTime? EmploymentDate { get; set; }
        public DateTime? ReleaseDate { get; set; }
        public string Email { get; set; }
        public string Phone { get; set; }
        public string CityCode { get; set; }
        public string City { get; set; }
        public string Address { get; set; }
        public byte[] Photo { get; set; }
        public string Description { get; set; }
        public bool AcceptationOfProcessingPersonalData { get; set; }
        public string AccessToPersonalDataFor { get; set; }
        /// <summary>
        /// These give null while Group or Calendar is not loaded, even when GroupID or CalendarID
        /// is set.
        /// </summary>
        public string GroupName => Group?.Name;
        public string GroupDisplay => Group?.UserFriendlyName;
        public string CalendarName => Calendar?.Name;
        public string CalendarDisplay => Calendar?.UserFriendlyName;
        public int? CalendarYear => Calendar?.Year;
        public string UserFriendlyNameWithoutRcpId => $"{LastName} {FirstName}";
        /// <summary>
        /// Compares date parts only, and both ends are inclusive. A missing employment or release
        /// date leaves that side open. So an employee released on day D still counts as hired on D,
        /// and one with neither date counts on every day.
        /// </summary>
        public bool IsHiredAndNotDismissed(DateTime day) => (EmploymentDate == null || EmploymentDate.Value.Date <= day.Date) && (ReleaseDate == null || ReleaseDate.Value.Date >= day.Date);
        /// <summary>
        /// Example: LastName "Smith", FirstName "Ann" and RcpID "17" give "Smith Ann (17)".
        /// </summary>
        public string UserFriendlyName => $"{UserFriendlyNameWithoutRcpId} ({RcpID})";
    }
}
