/*
 * Reads one card number in a dialog. Opening warns at once if no reader is attached, and saving
 * copies the number from the view into CardNumber, which the caller reads after the callback
 * reports success. The result values reuse AddViewDialogResult, so callers test for Success or
 * Canceled just as with add dialogs.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Views.StandardView.Common;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Application.Presenters.StandardView.Common
{
    public interface ICredentialAuthenticationFactorCardNumberReadViewPresenter : IBaseViewPresenter
    {
        /// <summary>The number read; null when nothing was read.</summary>
        string CardNumber { get; }

        void ShowDialog(DialogResultCallback resultCallback);
    }

    public class CredentialAuthenticationFactorCardNumberReadViewPresenter : DialogViewPresenter<ICredentialAuthenticationFactorCardNumberReadView>, ICredentialAuthenticationFactorCardNumberReadViewPresenter
    {
        public CredentialAuthenticationFactorCardNumberReadViewPresenter(IServiceProvider services, string viewUID) : base(services, viewUID)
        {
        }

        public static IBaseViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewUID) => new CredentialAuthenticationFactorCardNumberReadViewPresenter(services, viewUID);

        public string CardNumber { get; private set; }

        protected override object SuccessResult => AddViewDialogResult.Success;

        protected override object CanceledResult => AddViewDialogResult.Canceled;

        public void ShowDialog(DialogResultCallback resultCallback) => OpenDialog(resultCallback);

        public override void LocalizeView()
        {
            base.LocalizeView();
            View.Caption = "Read card";
        }

        public override void FillView()
        {
            // This only warns: the dialog still opens, and OK can still save whatever the view
            // holds.
            if (!View.IsReaderAttached)
                View.ShowError("No card reader is attached.");
        }

        public override DialogSaveResult Save()
        {
            // Save never fails here; whatever the view returns, including null, is stored and
            // reported as Saved.
            CardNumber = View.CardNumber;
            return DialogSaveResult.Saved;
        }
    }
}
