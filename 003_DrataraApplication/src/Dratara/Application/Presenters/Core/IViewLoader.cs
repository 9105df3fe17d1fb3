namespace Dratara.Application.Presenters.Core
{
    /// <summary>
    /// Makes the view of a presenter and shows it.
    /// </summary>
    public interface IViewLoader
    {
        void LoadDocument(IBaseViewPresenter viewPresenter);

        void BringViewToFront(IBaseViewPresenter viewPresenter);
    }
}
