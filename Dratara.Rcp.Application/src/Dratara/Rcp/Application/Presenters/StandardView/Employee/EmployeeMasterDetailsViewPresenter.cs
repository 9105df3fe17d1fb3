/*
 * Pairs the employee list (master) with the employee details presenter and adds four child
 * presenters for the cards, leaves, absence days and calendar days tabs. The constructor
 * subscribes to the list's SelectedRowChanged, and each change pushes the selected employee into
 * all four children. A deleted employee counts as no selection, so the tabs show nothing for it.
 * SetView hands the absence and calendar day presenters their child views once, while the cards
 * and leaves presenters receive their views on every selection through their Show methods.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Views.Core;
using Dratara.Domain.Core;
using Dratara.Rcp.Application.Views.StandardView;
using Dratara.Rcp.Domain.Entities;
using Dratara.Rcp.Domain.Enumerations;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Rcp.Application.Presenters.StandardView
{
    public interface IEmployeeMasterDetailsViewPresenter : IMasterDetailsViewPresenter
    {
        /// <summary>Focuses the employee in the list, so the details show it.</summary>
        void FocusEmployee(int employeeId);
    }

    /// <summary>The employees, with the selected one's details, cards, absence days, leaves and calendar days on tabs.</summary>
    public class EmployeeMasterDetailsViewPresenter : MasterDetailsViewPresenter<IEmployeeMasterDetailsView>, IEmployeeMasterDetailsViewPresenter, IEmployeeMasterDetailsViewEvents
    {
        /// <summary>
        /// Child presenters created once in the constructor and driven by the selection handler
        /// below.
        /// </summary>
        private readonly IEmployeeCardListViewPresenter _cards;
        private readonly IEmployeeLeaveListViewPresenter _leaves;
        private readonly IEmployeeAbsenceDayDetailsViewPresenter _absenceDays;
        private readonly IEmployeeCalendarDayDetailsViewPresenter _calendarDays;

        public EmployeeMasterDetailsViewPresenter(IServiceProvider services, string viewUID)
            : base(services, viewUID,
                  services.GetService<IViewPresenterManager>().CreatePresenterInstance<IEmployeeListViewPresenter>(),
                  services.GetService<IViewPresenterManager>().CreatePresenterInstance<IEmployeeDetailsViewPresenter>())
        {
            var presenters = services.GetService<IViewPresenterManager>();
            _cards = presenters.CreatePresenterInstance<IEmployeeCardListViewPresenter>();
            _leaves = presenters.CreatePresenterInstance<IEmployeeLeaveListViewPresenter>();
            _absenceDays = presenters.CreatePresenterInstance<IEmployeeAbsenceDayDetailsViewPresenter>();
            _calendarDays = presenters.CreatePresenterInstance<IEmployeeCalendarDayDetailsViewPresenter>();
            // The handler reads View when it runs, so it relies on SetView having bound the view
            // before any selection change.
            ListViewPresenter.SelectedRowChanged += (s, e) =>
            {
                var employee = ListViewPresenter.SelectedEntity as Employee;
                // Employees deleted here or by another user are treated as no selection, so the
                // tabs clear instead of showing a removed record.
                if (employee?.State == EntityState.Deleted || employee?.State == EntityState.DeletedByAnotherUser)
                    employee = null;
                // ID 0 stands for no employee when the selection is empty or deleted.
                _cards.ShowCards((IEmployeeCardListView)View.GetChildView(typeof(IEmployeeCardListView)), employee?.ID ?? 0);
                _leaves.ShowLeaves((IEmployeeLeaveListView)View.GetChildView(typeof(IEmployeeLeaveListView)), employee?.ID ?? 0);
                _absenceDays.ShowEntity(employee);
                _calendarDays.ShowEntity(employee);
            };
        }

        public static IBaseViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewUID) => new EmployeeMasterDetailsViewPresenter(services, viewUID);

        protected override void SetView(IBaseView view)
        {
            base.SetView(view);
            // A null view has no child views to hand over, so only the base handling runs.
            if (view == null)
                return;
            _absenceDays.View = View.GetChildView(typeof(IEmployeeAbsenceDayDetailsView));
            _calendarDays.View = View.GetChildView(typeof(IEmployeeCalendarDayDetailsView));
        }

        /// <summary>
        /// Moves the list's focus; the resulting selection change updates the tabs through the
        /// handler above.
        /// </summary>
        public void FocusEmployee(int employeeId) => ((IEmployeeListView)View.ListView).FocusEmployee(employeeId);

        public override void LocalizeView()
        {
            View.Caption = "Employees";
            View.ListGroupHeaderText = "Employees";
            View.DetailsGroupHeaderText = "Details";
            View.TabDetailsText = "Details";
            View.TabCardsText = "Cards";
            View.TabWorkHistoryText = "Work history";
            View.TabLeaveEntitlementsText = "Leave entitlements";
            View.TabWorkCalendarText = "Work calendar";
            // Controls are set for standalone mode, matching the mode the employee list fills.
            View.SetControlsVisibility(WorkMode.RcpMasterWorkModeTypes.Standalone);
        }
    }
}
