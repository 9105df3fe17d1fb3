/*
 * Lists all employees from EmployeeDataService, with adding and editing done by the employee add
 * and edit presenters and deletion confirmed by DeleteQueryText. FillView sets the work mode to
 * standalone, fills the group list and then the rows. Three buttons open serial dialogs that act
 * on every listed employee: serial absence days, serial absence limits and serial events. Only the
 * serial absence limit dialog reacts to its result, raising a selected-row change so that
 * subscribers such as the master-details tabs reload.
 */
using System;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Rcp.Application.Views.StandardView;
using Dratara.Rcp.Domain.Entities;
using Dratara.Rcp.Domain.Enumerations;
using Dratara.Rcp.Infrastructure.Data;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Rcp.Application.Presenters.StandardView
{
    public interface IEmployeeListViewPresenter : IListViewPresenter
    {
    }

    public class EmployeeListViewPresenter : ListViewPresenter<Employee, IEmployeeListView>, IEmployeeListViewPresenter, IEmployeeListViewEvents
    {
        public EmployeeListViewPresenter(IServiceProvider services, string viewUID)
            : base(services, viewUID, new EntityDataSource<Employee>(services.GetService<EmployeeDataService>()))
        {
        }

        public static IBaseViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewUID) => new EmployeeListViewPresenter(services, viewUID);

        protected override string DeleteQueryText => "Delete the selected employee?";

        public override void LocalizeView()
        {
            base.LocalizeView();
            View.GridColumnRcpIDCaption = "RCP number";
            View.GridColumnFirstNameCaption = "First name";
            View.GridColumnLastNameCaption = "Last name";
            View.GridColumnGroupCaption = "Group";
            View.GridColumnCalendarNameCaption = "Calendar";
            View.GridColumnCalendarYearCaption = "Year";
            View.GridColumnEmploymentDateCaption = "Employed";
            View.GridColumnReleaseDateCaption = "Released";
            View.GridColumnEmailCaption = "E-mail";
            View.GridColumnGroupRepositoryColumnNameCaption = "Name";
            View.ButtonSerialAbsenceCaption = "Serial absence";
            View.ButtonAddSerialAbsenceLimitCaption = "Serial absence limit";
            View.ButtonAddSerialEventCaption = "Serial event";
        }

        public override void FillView()
        {
            // The work mode is always standalone here, whatever else the application runs in.
            View.FillWorkMode(WorkMode.RcpMasterWorkModeTypes.Standalone);
            View.FillGroups(Services.GetService<GroupDataService>().GetAll());
            View.FillControls(Items);
        }

        protected override IAddViewPresenter CreateAddViewPresenter() => Services.GetService<IViewPresenterManager>().CreatePresenterInstance<IEmployeeAddViewPresenter>();

        protected override IEditViewPresenter CreateEditViewPresenter() => Services.GetService<IViewPresenterManager>().CreatePresenterInstance<IEmployeeEditViewPresenter>();

        /// <summary>
        /// Fetched from Services on every use rather than stored.
        /// </summary>
        private IViewPresenterManager Presenters => Services.GetService<IViewPresenterManager>();

        public void ShowModalAddSerialAbsenceView() =>
            Presenters.CreatePresenterInstance<IEmployeeAbsenceDayEditViewPresenter>().ShowDialog(r => { }, Items, DateTime.Today, DateTime.Today);

        public void ShowModalAddSerialAbsenceLimitView() =>
            Presenters.CreatePresenterInstance<IEmployeeLeaveAddSerialAbcencesViewPresenter>().ShowDialog(r => { if (EditViewDialogResult.Success.Equals(r)) NotifySelectedRowChanged(); }, Items);

        public void ShowModalAddSerialEventView() =>
            Presenters.CreatePresenterInstance<IEventLogEntryAddSerialViewPresenter>().ShowDialog(r => { });
    }
}
