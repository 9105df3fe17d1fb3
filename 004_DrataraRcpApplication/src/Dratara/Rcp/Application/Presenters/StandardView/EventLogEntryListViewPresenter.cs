using Dratara.Application.Commands;
using Dratara.Application.Commands.CommandManager;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Views.Core;
using Dratara.Rcp.Application.Views.StandardView;
using Dratara.Rcp.Domain.Entities;
using Dratara.Rcp.Infrastructure.Data;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Rcp.Application.Presenters.StandardView
{
    public class EventLogEntryListViewPresenter : ListViewPresenter<EventLogEntry, IEventLogEntryListView>, IEventLogEntryListViewPresenter, IEventLogEntryListViewEvents
    {
        public static IBaseViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewUID) => new EventLogEntryListViewPresenter(services, viewUID);

        protected EventLogEntryListViewPresenter(IServiceProvider services, string viewUID)
            : base(services, viewUID, new EntityDataSource<EventLogEntry>(services.GetService<EventLogEntryDataService>()))
        {
        }

        protected IViewPresenterManager Presenters => Services.GetService<IViewPresenterManager>();

        protected override string DeleteQueryText => "Delete the selected event?";

        protected override IAddViewPresenter CreateAddViewPresenter() => Presenters.CreatePresenterInstance<IEventLogEntryAddViewPresenter>();

        protected override IEditViewPresenter CreateEditViewPresenter() => Presenters.CreatePresenterInstance<IEventLogEntryEditViewPresenter>();

        protected override void SetView(IBaseView view)
        {
            base.SetView(view);
            if (view == null)
                return;
            View.GridColumnLoggedOnCaption = "Time";
            View.GridColumnEmployeeFirstNameCaption = "First name";
            View.GridColumnEmployeeLastNameCaption = "Last name";
            View.GridColumnEmployeeTAIdCaption = "RCP ID";
            View.GridColumnEmployeeGroupCaption = "Group";
            View.GridColumnGroupRepositoryColumnNameCaption = "Name";
            View.GridColumnTerminalCaption = "Terminal";
            View.GridColumnEventTypeCodeCaption = "Code";
            View.GridColumnEventTypeNameCaption = "Event type";
            View.GridColumnIsAddedCaption = "Added";
            View.GridColumnIsDeletedCaption = "Deleted";
            // The view's undelete items (its command 2019) have no use while deleting removes the event.
            View.SetCommandState(Services.GetService<ICommandManager>().GetCommand(2019), CommandState.Hidden);
        }

        public override void FillView()
        {
            View.FillGroups(Services.GetService<GroupDataService>().GetAll());
            View.FillControls(Items);
        }

        public void AddSerial()
        {
            var result = AddViewDialogResult.Canceled;
            Presenters.CreatePresenterInstance<IEventLogEntryAddSerialViewPresenter>().ShowDialog(r => result = (AddViewDialogResult)r);
            if (result == AddViewDialogResult.Success)
                UpdateViewFromDatasource();
        }

        public void OnUndelEventLogCommand()
        {
        }

        public void OnSelectedEventLogEntryChanged()
        {
        }

        public void OnExportCommand() => Presenters.CreatePresenterInstance<Common.IDataExportViewPresenter>().ShowDialog(r => { });
    }
}
