/*
 * Finds an employee from a card number, typed in or taken from a card reader. Save looks up the
 * first card with the trimmed number, loads its employee through EmployeeDataService and publishes
 * it in Employee. The dialog closes with Saved only when an employee was found.
 * OnReadFromReaderCommand opens the reader dialog and copies any number it read into the view,
 * after which OK runs the same lookup.
 */
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Rcp.Application.Views.StandardView;
using Dratara.Rcp.Domain.Entities;
using Dratara.Rcp.Infrastructure.Data;
using Dratara.Application.Presenters.StandardView.Common;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Rcp.Application.Presenters.StandardView
{
    public interface IEmployeeCardFindViewPresenter : IBaseViewPresenter
    {
        /// <summary>The employee whose card has the number entered; null until OK finds one.</summary>
        Employee Employee { get; }

        void ShowDialog(DialogResultCallback resultCallback);
    }

    public class EmployeeCardFindViewPresenter : DialogViewPresenter<IEmployeeCardFindView>, IEmployeeCardFindViewPresenter, IEmployeeCardFindViewEvents
    {
        public EmployeeCardFindViewPresenter(IServiceProvider services, string viewUID) : base(services, viewUID)
        {
        }

        public static IBaseViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewUID) => new EmployeeCardFindViewPresenter(services, viewUID);

        public Employee Employee { get; private set; }

        protected override object SuccessResult => AddViewDialogResult.Success;

        protected override object CanceledResult => AddViewDialogResult.Canceled;

        public void ShowDialog(DialogResultCallback resultCallback) => OpenDialog(resultCallback);

        public override void LocalizeView()
        {
            base.LocalizeView();
            View.Caption = "Find employee by card";
            View.LabelValue = "Card number:";
            View.LabelHexValue = "Hex:";
            View.GroupHeaderFactorValueCaption = "Card";
            View.ButtonReadFromReaderText = "Read from reader";
        }

        public override void FillView()
        {
        }

        public override DialogSaveResult Save()
        {
            var number = View.Value?.Trim();
            // A null entry is searched as an empty string. If several cards share the number, only
            // the first one is used.
            var card = new DataService<EmployeeCard>(Services.GetService<Database>()).GetWhere(nameof(EmployeeCard.Number), number ?? "").FirstOrDefault();
            // Employee is reset on every attempt, so a failed search leaves it null rather than
            // holding the previous match.
            Employee = card == null ? null : Services.GetService<EmployeeDataService>().Get(card.EmployeeID);
            if (Employee != null)
                return DialogSaveResult.Saved;
            var result = new ValidationResult();
            // Empty input and unknown numbers get different messages. The message is shown both
            // against the Value field and as a separate error.
            result.AddError("Value", string.IsNullOrEmpty(number) ? "Enter the card number." : "No employee has a card with this number.");
            View.ShowValidatingErrors(result);
            View.ShowError(result.GetPropertyValidationErrorMessage("Value"));
            return DialogSaveResult.Invalid;
        }

        public void OnSelectedFormatTypeChanged()
        {
        }

        public void OnReadFromReaderCommand()
        {
            var reader = Services.GetService<IViewPresenterManager>().CreatePresenterInstance<ICredentialAuthenticationFactorCardNumberReadViewPresenter>();
            reader.ShowDialog(r =>
            {
                // The callback ignores the result value and checks CardNumber, so closing the
                // reader without a read leaves the entry unchanged.
                if (reader.CardNumber != null)
                    View.FillValue(reader.CardNumber);
            });
        }
    }
}
