namespace Dratara.Application.Presenters.Core
{
    /// <summary>
    /// Makes the view of a presenter and shows it.
    /// </summary>
    public interface IViewLoader
    {
        void LoadDocument(IBaseViewPresenter viewPresenter);

        void BringViewToFront(IBaseViewPresenter viewPresenter);

        /// <summary>
        /// Shows the presenter's view as a modal dialog; returns when the dialog is closed.
        /// </summary>
        void LoadViewDialog(IBaseViewPresenter viewPresenter, DialogResultCallback resultCallback);

        /// <summary>
        /// Closes the dialog of the presenter and hands dialogResult to the callback given to LoadViewDialog.
        /// </summary>
        void CloseViewDialog(IBaseViewPresenter viewPresenter, object dialogResult);
    }
}
