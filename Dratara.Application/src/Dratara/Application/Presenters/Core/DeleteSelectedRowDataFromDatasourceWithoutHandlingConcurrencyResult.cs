/*
 * Delete outcomes when no concurrency check is made.
 */
namespace Dratara.Application.Presenters.Core
{
    public enum DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult
    {
        Success,
        Error,
        NodeDataNotExistsInDatasource
    }
}
