/*
 * Marks or clears absence days for one or more employees over an inclusive date range. ShowDialog
 * stores the employees and the range before OpenDialog, because LocalizeView reads the employee
 * count for the caption and FillView puts the range and the absence types into the view. Save
 * checks the order of the dates. Then, for every employee and every day, it deletes, adds or
 * updates that employee's absence record for the date.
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
    public interface IEmployeeAbsenceDayEditViewPresenter : IBaseViewPresenter
    {
        void ShowDialog(DialogResultCallback resultCallback, IList<Employee> employees, DateTime from, DateTime to);
    }

    /// <summary>
    /// Marks the days of a range as absence of the chosen type for each of the employees; no type
    /// clears the range.
    /// </summary>
    public class EmployeeAbsenceDayEditViewPresenter : DialogViewPresenter<IEmployeeAbsenceDayEditView>, IEmployeeAbsenceDayEditViewPresenter, IEditViewEvents
    {
        private IList<Employee> _employees;
        private DateTime _from, _to;

        public EmployeeAbsenceDayEditViewPresenter(IServiceProvider services, string viewUID) : base(services, viewUID)
        {
        }

        public static IBaseViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewUID) => new EmployeeAbsenceDayEditViewPresenter(services, viewUID);

        protected override object SuccessResult => EditViewDialogResult.Success;

        protected override object CanceledResult => EditViewDialogResult.Canceled;

        public void ShowDialog(DialogResultCallback resultCallback, IList<Employee> employees, DateTime from, DateTime to)
        {
            _employees = employees;
            _from = from;
            _to = to;
            OpenDialog(resultCallback);
        }

        public override void LocalizeView()
        {
            base.LocalizeView();
            // One employee gives "Absence" and two or more give "Serial absence"; _employees must
            // already be set.
            View.Caption = _employees.Count == 1 ? "Absence" : "Serial absence";
        }

        public override void FillView()
        {
            View.FillAbsenceTypes(new DataService<AbsenceType>(Services.GetService<Database>()).GetAll());
            View.DateFrom = _from;
            View.DateTo = _to;
        }

        public override DialogSaveResult Save()
        {
            // Equal dates are allowed and mean a single day.
            if (View.DateTo.Date < View.DateFrom.Date)
            {
                View.ShowError("The end date is before the start date.");
                return DialogSaveResult.Invalid;
            }
            try
            {
                var days = new DataService<EmployeeAbsenceDay>(Services.GetService<Database>());
                foreach (var employee in _employees)
                {
                    // All of the employee's stored absence days are read once, then matched to
                    // each date by the date part only.
                    var stored = days.GetWhere(nameof(EmployeeAbsenceDay.EmployeeID), employee.ID);
                    // The range is inclusive: the 3rd to the 5th runs three days, so two employees
                    // can cause up to six writes.
                    for (var date = View.DateFrom.Date; date <= View.DateTo.Date; date = date.AddDays(1))
                    {
                        var day = stored.FirstOrDefault(d => d.Date.Date == date);
                        // With no type chosen, a stored day is deleted. Otherwise the stored day
                        // gets the new type, or a new day is added.
                        if (View.AbsenceTypeID == null)
                        {
                            if (day != null)
                                days.Delete(day);
                        }
                        else if (day == null)
                            days.Add(new EmployeeAbsenceDay { EmployeeID = employee.ID, AbsenceTypeID = View.AbsenceTypeID.Value, Date = date });
                        else
                        {
                            day.AbsenceTypeID = View.AbsenceTypeID.Value;
                            days.Update(day);
                        }
                    }
                }
                return DialogSaveResult.Saved;
            }
            catch (Exception e)
            {
                // Any exception stops the loops, is kept in LastException and is reported as
                // Error.
                LastException = e;
                return DialogSaveResult.Error;
            }
        }
    }
}
