/*
 * Dialog for picking employees. FillView lists every employee from EmployeeDataService. Save
 * copies the view's selected rows into SelectedEmployees and succeeds only when at least one row
 * is selected; otherwise it shows an error and returns Invalid. Callers open it with ShowDialog
 * and read SelectedEmployees after a success result.
 */
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Rcp.Application.Views.StandardView;
using Dratara.Rcp.Domain.Entities;
using Dratara.Rcp.Infrastructure.Data;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Rcp.Application.Presenters.StandardView
{
    public interface IEmployeeSelectorViewPresenter : IBaseViewPresenter
    {
        void ShowDialog(DialogResultCallback resultCallback);
        Employee[] SelectedEmployees { get; }
    }

    /// <summary>Picks employees: those selected when OK is pressed.</summary>
    public class EmployeeSelectorViewPresenter : DialogViewPresenter<IEmployeeSelectorView>, IEmployeeSelectorViewPresenter, IGroupAssignEmployeeViewEvents
    {
        public EmployeeSelectorViewPresenter(IServiceProvider services, string viewUID) : base(services, viewUID)
        {
        }

        public static IBaseViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewUID) => new EmployeeSelectorViewPresenter(services, viewUID);

        /// <summary>
        /// The callback receives AddViewDialogResult values as its success and cancel results.
        /// </summary>
        protected override object SuccessResult => AddViewDialogResult.Success;

        protected override object CanceledResult => AddViewDialogResult.Canceled;

        /// <summary>
        /// Starts as an empty array, and Save never sets it to null.
        /// </summary>
        public Employee[] SelectedEmployees { get; private set; } = new Employee[0];

        public void ShowDialog(DialogResultCallback resultCallback) => OpenDialog(resultCallback);

        public override void LocalizeView()
        {
            base.LocalizeView();
            View.Caption = "Select employees";
            View.GridColumnRcpIDCaption = "RCP number";
            View.GridColumnLastNameCaption = "Last name";
            View.GridColumnFirstNameCaption = "First name";
            View.GridColumnGroupNameCaption = "Group";
            View.GridColumnCalendarNameCaption = "Calendar";
        }

        public override void FillView()
        {
            // Columns are set up before the rows are filled.
            View.InitColumns();
            View.FillControls(Services.GetService<EmployeeDataService>().GetAll().ToList());
        }

        public override DialogSaveResult Save()
        {
            // A null result from the view becomes an empty array, so the length check below always
            // has an array to test.
            SelectedEmployees = View.GetSelectedRows() ?? new Employee[0];
            if (SelectedEmployees.Length > 0)
                return DialogSaveResult.Saved;
            View.ShowError("Select at least one employee.");
            return DialogSaveResult.Invalid;
        }
    }
}
