/*
 * Lets the user give an employee one calendar chosen from all calendars. The inner adapter maps
 * the generic assignment source onto the employee's single CalendarID. The owner ID is the
 * employee's: assigning sets the calendar and unassigning clears it.
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Rcp.Application.Views.StandardView;
using Dratara.Rcp.Domain.Entities;
using Dratara.Rcp.Infrastructure.Data;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Rcp.Application.Presenters.StandardView
{
    public interface IEmployeeAssignCalendarViewPresenter : IAssignViewPresenter
    {
    }

    /// <summary>Gives the employee (the owner) the calendar chosen from all calendars.</summary>
    public class EmployeeAssignCalendarViewPresenter : AssignViewPresenter<Calendar, IEmployeeAssignCalendarView>, IEmployeeAssignCalendarViewPresenter, IEmployeeAssignCalendarViewEvents
    {
        public EmployeeAssignCalendarViewPresenter(IServiceProvider services, string viewUID)
            : base(services, viewUID, new CalendarAssignments(services.GetService<Database>(), services.GetService<EmployeeDataService>()))
        {
        }

        public static IBaseViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewUID) => new EmployeeAssignCalendarViewPresenter(services, viewUID);

        public override void LocalizeView()
        {
            base.LocalizeView();
            View.Caption = "Assign calendar";
            View.GridColumnCalendarIDCaption = "ID";
            View.GridColumnCalendarNameCaption = "Name";
            View.GridColumnCalendarDescriptionCaption = "Description";
            View.GridColumnCalendarYearCaption = "Year";
        }

        public override void FillView() => View.FillControls(Items);

        /// <summary>
        /// Adapts the employee's one CalendarID field to the owner-to-many assignment source.
        /// </summary>
        private class CalendarAssignments : IAssignmentDataSource<Calendar>
        {
            private readonly DataService<Calendar> _calendars;
            private readonly EmployeeDataService _employees;

            public CalendarAssignments(Database db, EmployeeDataService employees)
            {
                _calendars = new DataService<Calendar>(db);
                _employees = employees;
            }

            /// <summary>
            /// Holds at most one calendar: the one whose ID equals the employee's CalendarID. A
            /// missing employee or a null CalendarID matches none and gives an empty list.
            /// </summary>
            public IList<Calendar> GetAssigned(int ownerId) => _calendars.GetAll().Where(c => c.ID == _employees.Get(ownerId)?.CalendarID).ToList();

            /// <summary>
            /// Every calendar, including the one already assigned.
            /// </summary>
            public IList<Calendar> GetAvailable(int ownerId) => _calendars.GetAll();

            public void Assign(int ownerId, int id) => _employees.AssignCalendar(ownerId, id);

            /// <summary>
            /// Clears the calendar whatever ID is given, since an employee holds only one.
            /// </summary>
            public void Unassign(int ownerId, int id) => _employees.AssignCalendar(ownerId, null);
        }
    }
}
