/*
 * Shows an exception in a dialog that has no result callback: ShowDialog(Exception) stores the
 * exception, and FillView writes its message and its full ToString text into the view.
 */
using System;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Views.StandardView.Core;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Application.Presenters.StandardView
{
    public class UnhandledExceptionViewPresenter : SimpleDialogViewPresenter<IUnhandledExceptionView>, IUnhandledExceptionViewPresenter
    {
        private Exception _exception;

        /// <summary>
        /// Creates the presenter from outside, because the constructor is protected.
        /// </summary>
        public static IBaseViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewUID)
        {
            return new UnhandledExceptionViewPresenter(services, viewUID);
        }

        protected UnhandledExceptionViewPresenter(IServiceProvider services, string viewUID) : base(services, viewUID)
        {
        }

        public void ShowDialog(Exception exception)
        {
            _exception = exception;
            // Without the cast, a bare null would match both ShowDialog overloads.
            ShowDialog((DialogResultCallback)null);
        }

        public override void FillView()
        {
            DialogView.Caption = "Error";
            // With a null exception, the ?. operators give null, so Message is the fixed text
            // alone and Details is null.
            DialogView.Message = "An unexpected error occurred: " + _exception?.Message;
            DialogView.Details = _exception?.ToString();
        }
    }
}
