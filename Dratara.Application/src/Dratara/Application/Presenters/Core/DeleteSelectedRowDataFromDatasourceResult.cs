/*
 * Delete outcomes, including related objects that block the delete and changes made in the data
 * source.
 */
namespace Dratara.Application.Presenters.Core
{
    public enum DeleteSelectedRowDataFromDatasourceResult
    {
        Success,
        Error,
        RelatedObjectExist,
        UnlinkRelatedObjectsError,
        NodeDataNotExistsInDatasource,
        NodeDataChangedInDatasource
    }
}
