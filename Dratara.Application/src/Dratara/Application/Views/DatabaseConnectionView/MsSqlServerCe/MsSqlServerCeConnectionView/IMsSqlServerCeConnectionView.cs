using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Application.Views.DatabaseConnectionView.MsSqlServerCe.MsSqlServerCeConnectionView
{
    public interface IMsSqlServerCeConnectionView : IDialog
    {
        string DataSourceName { get; set; }

        string FileName { get; set; }

        /// <summary>
        /// Makes a new empty database file instead of opening one.
        /// </summary>
        bool CreateNew { get; set; }
    }
}
