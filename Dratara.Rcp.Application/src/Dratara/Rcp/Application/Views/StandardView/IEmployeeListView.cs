/*
 * Lists employees together with the group and work-mode data the caller supplies, and moves focus
 * by employee ID through FocusEmployee or SetSelectedRowId. Grid column captions are readable and
 * writable, while the three serial-action button captions are set-only.
 */
using System.Collections.Generic;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Rcp.Domain.Entities;
using Dratara.Rcp.Domain.Enumerations;

namespace Dratara.Rcp.Application.Views.StandardView
{
    public interface IEmployeeListView : IListView
    {
        /// <summary>
        /// Both focus calls take a plain ID, so the caller needs no row object to reselect an
        /// employee after an update.
        /// </summary>
        void SetSelectedRowId(int updatedId);
        void FocusEmployee(int employeeId);
        void FillGroups(IList<Group> groups);
        WorkMode.RcpMasterWorkModeTypes WorkMode { get; set; }
        void FillWorkMode(WorkMode.RcpMasterWorkModeTypes workMode);
        void FillControls(IList<Employee> Employees);
        string GridColumnRcpIDCaption { set; get; }
        string GridColumnFirstNameCaption { set; get; }
        string GridColumnLastNameCaption { set; get; }
        string GridColumnGroupCaption { set; get; }
        string GridColumnCalendarNameCaption { set; get; }
        string GridColumnCalendarYearCaption { set; get; }
        string GridColumnEmploymentDateCaption { set; get; }
        string GridColumnReleaseDateCaption { set; get; }
        string GridColumnEmailCaption { set; get; }
        string GridColumnGroupNullText { set; get; }
        string GridColumnGroupRepositoryColumnNameCaption { set; get; }
        string ButtonSerialAbsenceCaption { set; }
        string ButtonAddSerialAbsenceLimitCaption { set; }
        string ButtonAddSerialEventCaption { set; }
    }
}
