/*
 * Drives the event log grid. The base list presenter loads entries through an
 * EventLogEntryDataSource. This class filters what is shown, opens the add, edit and serial-add
 * dialogs, and adds an undelete command whose availability follows the delete-event permission.
 * Undelete clears the mark through the data source and refreshes only the affected rows. Column
 * captions are set each time a view is attached, and the static LocalizeColumns lets another
 * screen reuse them.
 */
using System.Data;
using System.Linq;
using Dratara.Application.Commands;
using Dratara.Application.Commands.CommandManager;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Views.Core;
using Dratara.Rcp.Application.Presenters.MainView;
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
            : base(services, viewUID, new EventLogEntryDataSource(services.GetService<EventLogEntryDataService>()))
        {
            // The undelete command is fetched by its code from the shared command manager and
            // bound twice. The target binding runs OnUndelEventLogCommand and answers state
            // queries. The source binding on the next line connects the view's items to the same
            // command.
            var undelete = Services.GetService<ICommandManager>().GetCommand(UndelEventLogCommandCode);
            // Both handlers mark the event handled. The state is recomputed from the operator's
            // roles on every query rather than cached.
            CommandTargetBindings.AddBinding(undelete, (s, e) => { OnUndelEventLogCommand(); e.Handled = true; }, (s, e) => { e.CommandState = UndelEventLogCommandState(Services); e.Handled = true; });
            CommandSourceAdapter.AddBinding(undelete);
        }

        /// <summary>The view's undelete items (toolbar and popup).</summary>
        public const int UndelEventLogCommandCode = 2019;

        /// <summary>
        /// Undelete follows the operator's roles as deleting an event does (the role permission
        /// DeleteEventLogEntry): hidden unless a role permits it.
        /// </summary>
        public static CommandState UndelEventLogCommandState(IServiceProvider services) => ScreenCommands.GetState(services, (int)RcpCommands.DeleteEventLogEntry);

        /// <summary>
        /// Fetched from the service provider on every access rather than stored in a field.
        /// </summary>
        protected IViewPresenterManager Presenters => Services.GetService<IViewPresenterManager>();

        protected override string DeleteQueryText => "Delete the selected event?";

        /// <summary>
        /// The base list presenter calls these factories; each asks the presenter manager for a
        /// presenter by its interface.
        /// </summary>
        protected override IAddViewPresenter CreateAddViewPresenter() => Presenters.CreatePresenterInstance<IEventLogEntryAddViewPresenter>();

        protected override IEditViewPresenter CreateEditViewPresenter() => Presenters.CreatePresenterInstance<IEventLogEntryEditViewPresenter>();

        protected override void SetView(IBaseView view)
        {
            base.SetView(view);
            // A null view is skipped because there is nothing to caption. This uses View rather
            // than the parameter, so base.SetView must run first to store it.
            if (view != null)
                LocalizeColumns(View);
        }

        /// <summary>The list's column captions, also where another screen shows this list.</summary>
        public static void LocalizeColumns(IEventLogEntryListView view)
        {
            view.GridColumnLoggedOnCaption = "Time";
            view.GridColumnEmployeeFirstNameCaption = "First name";
            view.GridColumnEmployeeLastNameCaption = "Last name";
            view.GridColumnEmployeeTAIdCaption = "RCP ID";
            view.GridColumnEmployeeGroupCaption = "Group";
            view.GridColumnGroupRepositoryColumnNameCaption = "Name";
            view.GridColumnTerminalCaption = "Terminal";
            view.GridColumnEventTypeCodeCaption = "Code";
            view.GridColumnEventTypeNameCaption = "Event type";
            view.GridColumnIsAddedCaption = "Added";
            view.GridColumnIsDeletedCaption = "Deleted";
        }

        /// <summary>An event added by hand and deleted is not listed; one read from a terminal is, struck out.</summary>
        public override void FillView()
        {
            // Filtering Items in place removes these entries from the collection the base works
            // with, not only from the grid. For example, of {terminal, deleted}, {added, deleted}
            // and {added, not deleted}, only the second is removed.
            Items.RemoveAll(e => e.IsAdded && e.IsDeleted);
            View.FillGroups(Services.GetService<GroupDataService>().GetAll());
            View.FillControls(Items);
        }

        public void AddSerial()
        {
            var result = AddViewDialogResult.Canceled;
            // The callback stores the dialog's result, and the check below reads it right after
            // ShowDialog returns. If the callback never runs, result stays Canceled and the grid
            // is not reloaded.
            Presenters.CreatePresenterInstance<IEventLogEntryAddSerialViewPresenter>().ShowDialog(r => result = (AddViewDialogResult)r);
            if (result == AddViewDialogResult.Success)
                UpdateViewFromDatasource();
        }

        /// <summary>The deleted event stays in the log marked: one read from a terminal stays in the list struck out, one added by hand leaves it.</summary>
        public override void RemoveSelectedRow()
        {
            var entity = SelectedEntity;
            if (entity.IsAdded)
                Items.Remove(entity);
            // The row is refreshed whether or not it left Items, so the grid drops it or redraws
            // it struck out from the entity's current state.
            View.RefreshItemsInDataSource(new[] { entity });
            View.RefreshSelectedRow();
        }

        /// <summary>Clears the mark of the selected deleted events.</summary>
        public void OnUndelEventLogCommand()
        {
            // Null rows and rows without the deleted mark are skipped, so a mixed selection
            // undeletes only the deleted ones.
            var events = View.GetSelectedRows().Where(e => e != null && e.IsDeleted).ToList();
            // The cast holds because the constructor passed an EventLogEntryDataSource. Count
            // calls Undelete on every entry and counts the failures. One failure or more gives a
            // single error, and the remaining entries are still undeleted.
            if (events.Count(e => ((EventLogEntryDataSource)DataSource).Undelete(e) != DataSourceResult.Success) > 0)
            {
                // The failure is stored as a DBConcurrencyException in LastException, so
                // ShowEditingError has an exception to show.
                LastException = new DBConcurrencyException("An event was changed or deleted by another user. Refresh the list and try again.");
                ShowEditingError();
            }
            // Every selected deleted entry is refreshed, whether its undelete succeeded or not, so
            // each row shows its current mark.
            View.RefreshItemsInDataSource(events);
            View.RefreshSelectedRow();
        }

        /// <summary>
        /// Has no body, so selection changes reported by the view cause no action in this class.
        /// </summary>
        public void OnSelectedEventLogEntryChanged()
        {
        }

        /// <summary>
        /// The export dialog's result is ignored, because the callback does nothing.
        /// </summary>
        public void OnExportCommand() => Presenters.CreatePresenterInstance<Common.IDataExportViewPresenter>().ShowDialog(r => { });
    }
}
