namespace Dratara.Application.Presenters.Core
{
    public interface IViewPresenterManager
    {
        void AddPresenterCreator<T>(PresenterCreatorCallback presenterCreatorCallback);

        /// <summary>
        /// A presenter of T created earlier, or null.
        /// </summary>
        T GetPresenterInstance<T>();

        T CreatePresenterInstance<T>();
    }
}
