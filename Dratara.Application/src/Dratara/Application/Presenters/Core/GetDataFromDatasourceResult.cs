/*
 * Read outcomes. Ok and the two not-exists names are aliases, so a switch cannot list them as
 * separate cases.
 */
namespace Dratara.Application.Presenters.Core
{
    public enum GetDataFromDatasourceResult
    {
        Success,
        Error,
        NotExistsInDatasource,
        Ok = Success,
        DataNotExistsInDatasource = NotExistsInDatasource,
        ThereIsNotDataInDatasource = NotExistsInDatasource
    }
}
