/*
 * Shows the calendar days of one employee and lets the user edit them in a dialog. FillView gets
 * the employee's calendar from EmployeeCalendarDayEditViewPresenter.Days, with the employee's own
 * day types merged in. When the employee has no calendar, FillView clears the view.
 * ExecuteEditCommand opens the edit dialog for the same employee and refills the view only when
 * the dialog reports Success.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Rcp.Application.Views.StandardView;
using Dratara.Rcp.Domain.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Rcp.Application.Presenters.StandardView
{
    public interface IEmployeeCalendarDayDetailsViewPresenter : IDetailsViewPresenter
    {
    }

    /// <summary>The calendar days of the employee selected in the list; its Edit opens the employee calendar day edit dialog.</summary>
    public class EmployeeCalendarDayDetailsViewPresenter : DetailsViewPresenter<Employee, IEmployeeCalendarDayDetailsView>, IEmployeeCalendarDayDetailsViewPresenter, IDetailsViewPresenterActions
    {
        public EmployeeCalendarDayDetailsViewPresenter(IServiceProvider services, string viewUID) : base(services, viewUID)
        {
        }

        public static IBaseViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewUID) => new EmployeeCalendarDayDetailsViewPresenter(services, viewUID);

        public override void FillView()
        {
            var days = EmployeeCalendarDayEditViewPresenter.Days(Services, Entity, out var calendar);
            // The calendar is null both when the employee has no CalendarID and when that ID finds
            // no calendar.
            if (calendar == null)
                View.ClearControls();
            else
                View.FillControls(calendar, days);
        }

        public new void ExecuteEditCommand()
        {
            if (Entity?.CalendarID == null)
                return;
            // Canceled is the default, so nothing is refilled if the callback has not run by the
            // time ShowDialog returns. Any result that is not an EditViewDialogResult also counts
            // as Canceled.
            var result = EditViewDialogResult.Canceled;
            Services.GetService<IViewPresenterManager>().CreatePresenterInstance<IEmployeeCalendarDayEditViewPresenter>()
                .ShowDialog(r => result = r as EditViewDialogResult? ?? EditViewDialogResult.Canceled, Entity);
            if (result == EditViewDialogResult.Success)
                FillView();
        }
    }
}
