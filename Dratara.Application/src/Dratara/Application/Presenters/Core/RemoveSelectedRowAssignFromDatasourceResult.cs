/*
 * Outcome of removing the selected row's assignment from the data source.
 */
namespace Dratara.Application.Presenters.Core
{
    public enum RemoveSelectedRowAssignFromDatasourceResult
    {
        Success,
        Error,
        NotExistsInDatasource
    }
}
