/*
 * Shows one employee's leave entitlements for one year. ShowLeaves binds the view and the
 * employee, then reloads. GetDataFromDatasource records the year, loads every leave of the
 * employee through Load and keeps only that year's, and FillView then shows the year and the rows.
 * Load joins each leave to its absence type and counts the absence days used against it. A year
 * change reloads only when the year differs from the one shown. New leaves inherit the employee
 * and year, and the history button lists every year of the selected leave's absence type.
 */
using System;
using System.Linq;
using DevExpress.XtraPrinting;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Rcp.Application.Views.StandardView;
using Dratara.Rcp.Domain.Entities;
using Dratara.Rcp.Infrastructure.Data;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Rcp.Application.Presenters.StandardView
{
    public interface IEmployeeLeaveListViewPresenter : IListViewPresenter
    {
        void ShowLeaves(IEmployeeLeaveListView view, int employeeId);
    }

    /// <summary>The leave entitlements of one employee in the selected year.</summary>
    public class EmployeeLeaveListViewPresenter : ListViewPresenter<EmployeeLeave, IEmployeeLeaveListView>, IEmployeeLeaveListViewPresenter, IEmployeeLeaveListViewEvents
    {
        public EmployeeLeaveListViewPresenter(IServiceProvider services, string viewUID)
            : base(services, viewUID, new EntityDataSource<EmployeeLeave>(new DataService<EmployeeLeave>(services.GetService<Database>())))
        {
        }

        public static IBaseViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewUID) => new EmployeeLeaveListViewPresenter(services, viewUID);

        /// <summary>
        /// Zero until ShowLeaves sets it; the master-details presenter passes 0 when no employee is
        /// selected.
        /// </summary>
        public int EmployeeId { get; private set; }

        /// <summary>
        /// Year the current Items were loaded for; OnSelectedYearChanged compares against it to
        /// skip needless reloads.
        /// </summary>
        private int _shownYear;

        /// <summary>
        /// Falls back to the current calendar year when the view reports no positive year, e.g. a
        /// selected year of 0 gives today's year.
        /// </summary>
        public int Year => View.GetSelectedYear() > 0 ? View.GetSelectedYear() : DateTime.Today.Year;

        /// <summary>
        /// Shared with the edit presenter so both work on the same kind of service; each call
        /// builds a new DataService.
        /// </summary>
        internal static DataService<EmployeeLeave> Leaves(IServiceProvider services) => new DataService<EmployeeLeave>(services.GetService<Database>());

        /// <summary>The employee's leaves, each with its absence type and the absence days of that type taken in its year.</summary>
        internal static EmployeeLeave[] Load(IServiceProvider services, int employeeId)
        {
            // Absence types keyed by ID, read once per Load so each leave can look its type up
            // without another query.
            var types = new DataService<AbsenceType>(services.GetService<Database>()).GetAll().ToDictionary(t => t.ID);
            // All absence days of the employee, across every year, read once and filtered per
            // leave below.
            var days = new DataService<EmployeeAbsenceDay>(services.GetService<Database>()).GetWhere(nameof(EmployeeAbsenceDay.EmployeeID), employeeId);
            var leaves = Leaves(services).GetWhere(nameof(EmployeeLeave.EmployeeID), employeeId).ToArray();
            foreach (var leave in leaves)
            {
                // A leave whose absence type ID is not among the loaded types gets a null
                // AbsenceType.
                leave.AbsenceType = types.TryGetValue(leave.AbsenceTypeID, out var type) ? type : null;
                // Counts days matching both type and year, e.g. a 2023 leave of type 5 with three
                // absence days of type 5 dated in 2023 gets 3.
                leave.UsedLeaveDayCount = days.Count(d => d.AbsenceTypeID == leave.AbsenceTypeID && d.Date.Year == leave.Year);
            }
            return leaves;
        }

        public void ShowLeaves(IEmployeeLeaveListView view, int employeeId)
        {
            // The view is replaced only when a different instance is passed, so repeated calls
            // with the same view leave it bound as is.
            if (!ReferenceEquals(View, view))
                View = view;
            EmployeeId = employeeId;
            UpdateViewFromDatasource();
        }

        public override void LocalizeView()
        {
            base.LocalizeView();
            View.GridColumnAbsenceTypeColorCaption = "Color";
            View.GridColumnAbsenceTypeCodeCaption = "Code";
            View.GridColumnAbsenceTypeNameCaption = "Absence type";
            View.GridColumnDayCountCaption = "Days";
            View.GridColumnLeftFromPreviousCaption = "From previous year";
            View.GridColumnUsedCaption = "Used";
            View.GridColumnRemainingCaption = "Remaining";
            View.GridColumnIncludeIntoWorkingHoursCaption = "Into working hours";
            View.ToolbarItemYearText = "Year";
            View.ToolbarItemStaticYearText = "Year";
            View.ToolbarItemDynamicYearText = "Year:";
            View.ShowLeaveHistoricalDetailsButtonCaption = "History";
            View.CreateTabYearControl(true);
        }

        public override GetDataFromDatasourceResult GetDataFromDatasource()
        {
            try
            {
                // Recorded before loading so that FillView and OnSelectedYearChanged refer to the
                // year these Items were loaded for.
                _shownYear = Year;
                Items.Clear();
                // Loads all years and filters in memory; an employee without leaves in that year
                // yields an empty list.
                Items.AddRange(Load(Services, EmployeeId).Where(l => l.Year == _shownYear));
                return GetDataFromDatasourceResult.Ok;
            }
            catch (Exception e)
            {
                // The exception is kept in LastException and Error is returned instead of letting
                // it propagate.
                LastException = e;
                return GetDataFromDatasourceResult.Error;
            }
        }

        public override void FillView()
        {
            // Shows _shownYear rather than Year, so the view displays the year the rows were
            // actually loaded for.
            View.FillYear(_shownYear);
            View.FillControls(Items);
        }

        protected override IAddViewPresenter CreateAddViewPresenter()
        {
            // The cast to the concrete type gives access to EmployeeId and Year, which the
            // interface does not expose.
            var presenter = (EmployeeLeaveAddViewPresenter)Services.GetService<IViewPresenterManager>().CreatePresenterInstance<IEmployeeLeaveAddViewPresenter>();
            presenter.EmployeeId = EmployeeId;
            // The new leave starts in the year currently selected, which matches the shown year
            // after any year change.
            presenter.Year = Year;
            return presenter;
        }

        protected override IEditViewPresenter CreateEditViewPresenter() => Services.GetService<IViewPresenterManager>().CreatePresenterInstance<IEmployeeLeaveEditViewPresenter>();

        /// <summary>
        /// Opens a print preview of the component the view supplies for reporting.
        /// </summary>
        public override void OnReportCommand() => new PrintableComponentLink { Component = View.GetReportView() }.ShowRibbonPreviewDialog(null);

        public void OnSelectedYearChanged()
        {
            // Reloads only when the selection actually moved to another year.
            if (Year != _shownYear)
                UpdateViewFromDatasource();
        }

        public void OnShowHistoricalDetailsForLeave()
        {
            // Nothing happens when no leave is selected; otherwise a fresh Load gives that absence
            // type's leaves for all years, oldest first.
            var selected = View.SelectedLeave();
            if (selected != null)
                View.ShowHistoricalDetailsView(Load(Services, EmployeeId).Where(l => l.AbsenceTypeID == selected.AbsenceTypeID).OrderBy(l => l.Year).ToList());
        }
    }
}
