/*
 * Dialog listing data sources, filled from a list, whose selected entry the presenter can both
 * read and set.
 */
using System.Collections.Generic;
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Application.Views.DatabaseConnectionView.Core
{
    public interface IDataSourceListView : IDialog
    {
        void FillDataSources(IList<DataSource> dataSources);

        DataSource SelectedDataSource { get; set; }
    }
}
