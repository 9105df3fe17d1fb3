namespace Dratara.Application.Views.Core
{
    public interface IBaseViewEvents
    {
        void OnLoading();

        void OnLoaded();

        void OnActivated();

        void OnDeactive();

        /// <summary>
        /// False keeps the view open.
        /// </summary>
        bool OnClosing();

        void OnClosed();
    }
}
