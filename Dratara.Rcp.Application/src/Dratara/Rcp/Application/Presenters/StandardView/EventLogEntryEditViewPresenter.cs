/*
 * Edits an existing event log entry in a dialog. The edit base is given a data source over the
 * event log data service. The shared EventLogEntryEditor fills the lookup lists, reads the
 * controls back into the entity and checks it, while FillView copies the entity's current values
 * into the view. When the base asks for a concurrency presenter, one is created through the
 * presenter manager by interface.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Rcp.Application.Views.StandardView;
using Dratara.Rcp.Domain.Entities;
using Dratara.Rcp.Infrastructure.Data;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Rcp.Application.Presenters.StandardView
{
    public class EventLogEntryEditViewPresenter : EditViewPresenter<EventLogEntry, IEventLogEntryEditView>, IEventLogEntryEditViewPresenter
    {
        public static IBaseViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewUID) => new EventLogEntryEditViewPresenter(services, viewUID);

        protected EventLogEntryEditViewPresenter(IServiceProvider services, string viewUID)
            : base(services, viewUID, new EntityDataSource<EventLogEntry>(services.GetService<EventLogEntryDataService>()))
        {
        }

        public override void FillView()
        {
            // The employee and event type lists are filled before the selected IDs are set below,
            // so the selections are applied to lists that already hold their items.
            EventLogEntryEditor.Fill(Services, View);
            View.EmployeeID = Entity.EmployeeID;
            View.EventTypeID = Entity.EventTypeID;
            View.LoggedOn = Entity.LoggedOn;
        }

        protected override void ReadView(EventLogEntry entity) => EventLogEntryEditor.Read(Services, View, entity);

        /// <summary>
        /// Validate inspects the Employee and EventType objects that ReadView loaded, so ReadView
        /// has to run on the entity first.
        /// </summary>
        protected override ValidationResult Validate(EventLogEntry entity) => EventLogEntryEditor.Validate(entity);

        protected override IOptimisticConcurrencyViewPresenter CreateOptimisticConcurrencyViewPresenter() =>
            Services.GetService<IViewPresenterManager>().CreatePresenterInstance<IEventLogEntryOptimisticConcurrencyViewPresenter>();
    }
}
