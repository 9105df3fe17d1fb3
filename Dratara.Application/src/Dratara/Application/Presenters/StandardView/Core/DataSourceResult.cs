/*
 * Outcomes that IEntityDataSource.Update reports back to EditViewPresenter.Save.
 */
namespace Dratara.Application.Presenters.StandardView.Core
{
    public enum DataSourceResult
    {
        Success,
        ChangedByAnotherUser,
        DeletedByAnotherUser
    }
}
