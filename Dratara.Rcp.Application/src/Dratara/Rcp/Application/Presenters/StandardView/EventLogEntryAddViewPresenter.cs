/*
 * Adds one event log entry by hand, using the shared EventLogEntryEditor helpers to fill the view,
 * read it and validate the entry. The data source is built on EventLogEntryDataService. FillView
 * presets LoggedOn to the current time, and ReadView sets IsAdded after reading, so every entry
 * saved here is marked as added by hand.
 */
using System;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Rcp.Application.Views.StandardView;
using Dratara.Rcp.Domain.Entities;
using Dratara.Rcp.Infrastructure.Data;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Rcp.Application.Presenters.StandardView
{
    /// <summary>Adds an event by hand: it is marked as added.</summary>
    public class EventLogEntryAddViewPresenter : AddViewPresenter<EventLogEntry, IEventLogEntryAddView>, IEventLogEntryAddViewPresenter
    {
        public static IBaseViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewUID) => new EventLogEntryAddViewPresenter(services, viewUID);

        protected EventLogEntryAddViewPresenter(IServiceProvider services, string viewUID)
            : base(services, viewUID, new EntityDataSource<EventLogEntry>(services.GetService<EventLogEntryDataService>()))
        {
        }

        public override void FillView()
        {
            EventLogEntryEditor.Fill(Services, View);
            // The current time truncated to the minute, e.g. 14:37:52 becomes 14:37:00.
            View.LoggedOn = DateTime.Now.Date.AddHours(DateTime.Now.Hour).AddMinutes(DateTime.Now.Minute);
        }

        protected override void ReadView(EventLogEntry entity)
        {
            EventLogEntryEditor.Read(Services, View, entity);
            // Set after Read so the editor's read cannot leave the entry unmarked.
            entity.IsAdded = true;
        }

        protected override ValidationResult Validate(EventLogEntry entity) => EventLogEntryEditor.Validate(entity);
    }
}
