/*
 * Dialog presenter listing the records that block a delete. ShowDialog stores the parameters, and
 * FillView then builds the caption, message and entries from them. OnOkCommand returns the unlink
 * result only when unlinking is allowed; otherwise it returns the same value as a cancel.
 * ListViewPresenter opens this dialog after a delete fails because of related records.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Views.StandardView.Core;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Application.Presenters.StandardView
{
    public class DeletingTransactionExceptionViewPresenter : SimpleDialogViewPresenter<IDeletingTransactionExceptionView>, IDeletingTransactionExceptionViewPresenter
    {
        private DeletingTransactionExceptionViewParameters _parameters;

        /// <summary>
        /// Factory for the presenter manager. The constructor is protected, so instances come only
        /// from here or from a subclass.
        /// </summary>
        public static IBaseViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewUID)
        {
            return new DeletingTransactionExceptionViewPresenter(services, viewUID);
        }

        protected DeletingTransactionExceptionViewPresenter(IServiceProvider services, string viewUID) : base(services, viewUID)
        {
        }

        protected override object CancelResult => DeletingTransactionExceptionViewDialogResult.Cancel;

        public void ShowDialog(DialogResultCallback resultCallback, DeletingTransactionExceptionViewParameters viewParameters)
        {
            // The parameters must be stored before the base ShowDialog runs, because FillView
            // reads them.
            _parameters = viewParameters;
            ShowDialog(resultCallback);
        }

        public override void FillView()
        {
            DialogView.Caption = "Cannot delete";
            DialogView.Message = _parameters.AllowUnlinkRelatedObjects
                ? "The object is still used by the objects below. Unlink them and delete it?"
                : "The object is still used by the objects below and cannot be deleted.";
            DialogView.LogEntries = _parameters.DeleteTransactionLogEntries;
            DialogView.AllowUnlink = _parameters.AllowUnlinkRelatedObjects;
        }

        public override void OnOkCommand()
        {
            CloseDialog(_parameters.AllowUnlinkRelatedObjects ? DeletingTransactionExceptionViewDialogResult.UnlinkRelatedObjectsAndContinueDeleting : CancelResult);
        }
    }
}
