/*
 * Tree list view texts: a loading message and the refresh and collapse-all button captions.
 */
namespace Dratara.Application.Presenters.Core
{
    public static class TreeListViewLocalization
    {
        public const string ChildsNodesLoadingText = "Loading...";
        public const string ButtonRefreshText = "Refresh";
        public const string ButtonCollapseAllText = "Collapse all";
    }
}
