/*
 * Dialog that adds one entry event and one exit event per day and employee over a date range, each
 * marked IsAdded. FillView lists employees and event types and sets both dates to today. Save
 * gathers every validation error first and shows them together; only when there are none does it
 * write the entries. Any exception while writing ends the loop and returns Error.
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
    /// <summary>Adds, marked as added, an entry and an exit on each day of a range for each chosen employee.</summary>
    public class EventLogEntryAddSerialViewPresenter : DialogViewPresenter<IEventLogEntryAddSerialView>, IEventLogEntryAddSerialViewPresenter
    {
        public static IBaseViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewUID) => new EventLogEntryAddSerialViewPresenter(services, viewUID);

        protected EventLogEntryAddSerialViewPresenter(IServiceProvider services, string viewUID) : base(services, viewUID)
        {
        }

        /// <summary>
        /// No single entity backs this dialog, so Entity is always null.
        /// </summary>
        public object Entity => null;

        protected override object SuccessResult => AddViewDialogResult.Success;

        protected override object CanceledResult => AddViewDialogResult.Canceled;

        /// <summary>
        /// Saving failures are reported with the standard adding error text.
        /// </summary>
        protected override string SavingErrorText => StandardErrorMessages.AddingErrorText;

        public void ShowDialog(DialogResultCallback resultCallback) => OpenDialog(resultCallback);

        public override void FillView()
        {
            View.FillLists(Services.GetService<EmployeeDataService>().GetAll(), new DataService<EventType>(Services.GetService<Database>()).GetAll());
            View.DateFrom = View.DateTo = DateTime.Today;
        }

        public override DialogSaveResult Save()
        {
            var result = new ValidationResult();
            // Errors are collected rather than returned early, so the user sees every problem at
            // once.
            if (View.EmployeeIDs.Count == 0)
                result.AddError("EmployeeIDs", "Choose at least one employee.");
            if (View.DateFrom == null || View.DateTo == null)
                result.AddError("DateFrom", "Enter the first and the last day.");
            else if (View.DateTo < View.DateFrom)
                result.AddError("DateTo", "The last day must not be before the first.");
            if (View.EntryTime == null || View.ExitTime == null)
                result.AddError("EntryTime", "Enter the entry and the exit time.");
            else if (View.ExitTime <= View.EntryTime)
                result.AddError("ExitTime", "The exit must be later than the entry.");
            if (View.EntryEventTypeID == null || View.ExitEventTypeID == null)
                result.AddError("EntryEventTypeID", "Choose the event types of the entry and the exit.");
            if (result.HasErrors())
            {
                View.ShowValidatingErrors(result);
                return DialogSaveResult.Invalid;
            }
            try
            {
                var service = Services.GetService<EventLogEntryDataService>();
                // Both ends are inclusive and the dates' time parts are dropped, e.g. three days
                // for two employees add 3 × 2 × 2 = 12 entries.
                for (var day = View.DateFrom.Value.Date; day <= View.DateTo.Value.Date; day = day.AddDays(1))
                    foreach (var id in View.EmployeeIDs)
                    {
                        // LoggedOn is the day plus the entered time; both entries of a pair share
                        // the same day.
                        service.Add(new EventLogEntry { EmployeeID = id, EventTypeID = View.EntryEventTypeID.Value, LoggedOn = day + View.EntryTime.Value, IsAdded = true });
                        service.Add(new EventLogEntry { EmployeeID = id, EventTypeID = View.ExitEventTypeID.Value, LoggedOn = day + View.ExitTime.Value, IsAdded = true });
                    }
                return DialogSaveResult.Saved;
            }
            catch (Exception e)
            {
                LastException = e;
                return DialogSaveResult.Error;
            }
        }
    }
}
