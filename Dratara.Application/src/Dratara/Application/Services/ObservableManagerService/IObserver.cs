/*
 * Receives an integer key and the kind of change through Update.
 */
namespace Dratara.Application.Services.ObservableManagerService
{
    public interface IObserver
    {
        void Update(int key, ObservableEventType observableEventType);
    }
}
