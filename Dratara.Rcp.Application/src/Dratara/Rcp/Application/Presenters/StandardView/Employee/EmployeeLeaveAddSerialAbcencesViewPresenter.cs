/*
 * Sets one absence-type leave limit for several employees at once. ShowDialog stores the
 * employees, and FillView offers all absence types. Save writes an EmployeeLeave for each employee
 * with the chosen type, year and day count. An existing leave of the same type and year is updated
 * instead of duplicated, so running the dialog twice with different counts leaves the second
 * count.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Rcp.Application.Views.StandardView;
using Dratara.Rcp.Domain.Entities;
using Dratara.Rcp.Infrastructure.Data;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Rcp.Application.Presenters.StandardView
{
    public interface IEmployeeLeaveAddSerialAbcencesViewPresenter : IBaseViewPresenter
    {
        void ShowDialog(DialogResultCallback resultCallback, IList<Employee> employees);
    }

    /// <summary>Gives each of the employees a leave limit: the days of an absence type in a year.</summary>
    public class EmployeeLeaveAddSerialAbcencesViewPresenter : DialogViewPresenter<IEmployeeLeaveAddSerialAbcencesView>, IEmployeeLeaveAddSerialAbcencesViewPresenter, IEmployeeLeaveAddSerialAbcencesViewEvents
    {
        private IList<Employee> _employees;

        public EmployeeLeaveAddSerialAbcencesViewPresenter(IServiceProvider services, string viewUID) : base(services, viewUID)
        {
        }

        public static IBaseViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewUID) => new EmployeeLeaveAddSerialAbcencesViewPresenter(services, viewUID);

        protected override object SuccessResult => EditViewDialogResult.Success;

        protected override object CanceledResult => EditViewDialogResult.Canceled;

        /// <summary>
        /// The list is kept by reference, and Save iterates this same list object.
        /// </summary>
        public void ShowDialog(DialogResultCallback resultCallback, IList<Employee> employees)
        {
            _employees = employees;
            OpenDialog(resultCallback);
        }

        public override void LocalizeView()
        {
            base.LocalizeView();
            View.Caption = "Serial absence limit";
            View.LueAbcenceTypeCaption = "Absence type:";
            View.SpinYearCaption = "Year:";
            View.SpinCountOfDaysCaption = "Days:";
        }

        public override void FillView() => View.FillControls(new DataService<AbsenceType>(Services.GetService<Database>()).GetAll().ToList());

        public override DialogSaveResult Save()
        {
            var type = View.GetSelectedAbsenceType();
            // Only the absence type is checked; the year and day count are used as the view gives
            // them.
            if (type == null)
            {
                View.ShowError("Select the absence type.");
                return DialogSaveResult.Invalid;
            }
            try
            {
                var leaves = EmployeeLeaveListViewPresenter.Leaves(Services);
                foreach (var employee in _employees)
                {
                    // Leaves are queried once per employee and filtered in memory by type and
                    // year. If several match, only the first one is updated.
                    var leave = leaves.GetWhere(nameof(EmployeeLeave.EmployeeID), employee.ID)
                        .FirstOrDefault(l => l.AbsenceTypeID == type.ID && l.Year == View.GetSelectedYear());
                    if (leave == null)
                        leaves.Add(new EmployeeLeave { EmployeeID = employee.ID, AbsenceTypeID = type.ID, Year = View.GetSelectedYear(), DayCount = View.GetSelectedCountOfDays() });
                    else
                    {
                        // Only DayCount changes on an existing leave; other fields such as
                        // PreviousYearLeaveDayCount keep their stored values.
                        leave.DayCount = View.GetSelectedCountOfDays();
                        leaves.Update(leave);
                    }
                }
                return DialogSaveResult.Saved;
            }
            catch (Exception e)
            {
                // The loop stops at the first failing employee and the dialog returns Error. This
                // method does not undo rows written before that point.
                LastException = e;
                return DialogSaveResult.Error;
            }
        }
    }
}
