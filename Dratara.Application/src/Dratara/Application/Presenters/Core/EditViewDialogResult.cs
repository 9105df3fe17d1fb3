/*
 * Outcome of an edit dialog. The record may have vanished from the data source meanwhile.
 */
namespace Dratara.Application.Presenters.Core
{
    public enum EditViewDialogResult
    {
        Success,
        Canceled,
        Error,
        NodeDataNotExistsInDatasourceAnymore
    }
}
