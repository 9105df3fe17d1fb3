/*
 * Kinds of change that IObserver.Update reports to an observer.
 */
namespace Dratara.Application.Services.ObservableManagerService
{
    public enum ObservableEventType
    {
        Add,
        NewNodeCreated,
        NodeModified,
        NodeDataDeleted,
        NodeDataDeletedReload,
        ViewUpdated
    }
}
