/*
 * Work that dialog states ask of their presenter: saving, concurrency choices, closing with a
 * success, cancel or deleted result, and showing errors.
 */
using Dratara.Application.Presenters.Core;

namespace Dratara.Application.Presenters.StandardView.Core
{
    public interface IDialogViewPresenterActions : IViewPresenterActions
    {
        DialogSaveResult Save();
        OptimisticConcurrencyResolution ShowModalOptimisticConcurrencyView();
        void KeepMine();
        void TakeTheirs();

        void AcceptDialog();
        void CancelDialog();
        void CloseDialogDeletedByAnotherUser();

        void ShowFillingError();
        void ShowSavingError();
    }
}
