/*
 * Reports objects that could not be unlinked. ShowDialog stores the parameters and the callback,
 * and FillView later writes a fixed caption and message, plus the log entries taken from those
 * parameters, into the view.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Views.StandardView.Core;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Application.Presenters.StandardView
{
    public class UnlinkingRelatedObjectExceptionViewPresenter : SimpleDialogViewPresenter<IUnlinkingRelatedObjectExceptionView>, IUnlinkingRelatedObjectExceptionViewPresenter
    {
        private UnlinkingRelatedObjectExceptionViewParameters _parameters;

        /// <summary>
        /// Creates the presenter from outside, because its constructor is protected.
        /// </summary>
        public static IBaseViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewUID)
        {
            return new UnlinkingRelatedObjectExceptionViewPresenter(services, viewUID);
        }

        protected UnlinkingRelatedObjectExceptionViewPresenter(IServiceProvider services, string viewUID) : base(services, viewUID)
        {
        }

        public void ShowDialog(DialogResultCallback resultCallback, UnlinkingRelatedObjectExceptionViewParameters viewParameters)
        {
            // Stored before showing because FillView reads it; viewParameters must not be null,
            // since FillView reads its log entries without a null check.
            _parameters = viewParameters;
            ShowDialog(resultCallback);
        }

        public override void FillView()
        {
            DialogView.Caption = "Cannot unlink";
            DialogView.Message = "The objects below could not be unlinked, so nothing was deleted.";
            DialogView.LogEntries = _parameters.UnlinkingRelatedObjectLogEntries;
        }
    }
}
