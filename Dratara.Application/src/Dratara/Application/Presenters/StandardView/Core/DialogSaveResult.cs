/*
 * Outcomes of DialogViewPresenter.Save, which DialogViewSavingState turns into transitions.
 */
namespace Dratara.Application.Presenters.StandardView.Core
{
    public enum DialogSaveResult
    {
        Saved,
        Invalid,
        ChangedByAnotherUser,
        DeletedByAnotherUser,
        Error
    }
}
