/*
 * Checks the event log for days with a missing entry or exit over a date range the user chooses.
 * FillView proposes the current month up to today. OnCheckCommand, also run by refresh, first
 * validates the range. It then loads and calculates each employee's work history over that range
 * and keeps only the MissingEntry and MissingExit discrepancies. Rows from all employees reach the
 * view in one FillResults call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Rcp.Application.Services.CalculationEngine;
using Dratara.Rcp.Application.Services.CalculationEngine.Common;
using Dratara.Rcp.Application.Views.StandardView.CompleteCheckerOfEventLog;
using Dratara.Rcp.Infrastructure.Data;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Rcp.Application.Presenters.StandardView.CompleteCheckerOfEventLog.Presenter
{
    /// <summary>Finds, over a date range, each employee's days whose events lack an entry or an exit.</summary>
    public class CompleteCheckerOfEventLogPresenter : DocumentViewPresenter<ICompleteCheckerOfEventLogView>, ICompleteCheckerOfEventLogPresenter, ICompleteCheckerOfEventLogViewEvents
    {
        public static IBaseViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewUID) => new CompleteCheckerOfEventLogPresenter(services, viewUID);

        protected CompleteCheckerOfEventLogPresenter(IServiceProvider services, string viewUID) : base(services, viewUID)
        {
        }

        private ICompleteCheckerOfEventLogView CheckerView => View;

        public override void FillView()
        {
            CheckerView.Caption = "Complete data check of the event log";
            // Going back the day of the month minus one gives the first of the month: on the 17th,
            // AddDays(-16) lands on the 1st.
            CheckerView.DateFrom = DateTime.Today.AddDays(1 - DateTime.Today.Day);
            CheckerView.DateTo = DateTime.Today;
        }

        public void OnRefreshCommand() => OnCheckCommand();

        public void OnCheckCommand()
        {
            DateTime? from = CheckerView.DateFrom, to = CheckerView.DateTo;
            // A missing date, or a last day before the first, stops the check with an error; equal
            // dates, a one-day range, pass.
            if (from == null || to == null || to < from)
            {
                CheckerView.ShowError("Enter a first day that is not after the last day.");
                return;
            }
            // Clears any error left from an earlier attempt before the results are built.
            CheckerView.HideError();
            var db = Services.GetService<Database>();
            var results = new List<CompleteCheckerOfEventLogResult>();
            foreach (var employee in Services.GetService<EmployeeDataService>().GetAll())
            {
                // The loader and the calculator get the same from and to, so each employee's
                // history is loaded and calculated over one range.
                var history = new WorkHistoryCalculator(WorkHistoryDataLoader.Load(db, employee.ID, from.Value, to.Value)).Calculate(from.Value, to.Value);
                // Each kept discrepancy becomes one result row, so an employee can appear several
                // times.
                results.AddRange(history.DiscrepanciesItems
                    .Where(d => d.Type == TaDiscrepancyType.MissingEntry || d.Type == TaDiscrepancyType.MissingExit)
                    .Select(d => new CompleteCheckerOfEventLogResult { Employee = employee.UserFriendlyName, Date = d.WorkDayDate, Discrepancy = d.WorkDayName }));
            }
            CheckerView.FillResults(results);
        }
    }
}
