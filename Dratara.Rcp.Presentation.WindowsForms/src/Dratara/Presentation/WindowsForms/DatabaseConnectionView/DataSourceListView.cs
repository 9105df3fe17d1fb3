/*
 * A dialog that lists the data sources, with buttons to add an SQL Server or SQL Server Compact
 * source and to remove the selected one. The OK button is relabelled Connect, and a double-click
 * on a row raises the same OK command. The add and remove buttons reach the presenter through
 * IDataSourceListViewEvents and do nothing when EventsHandler is of another type.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Dratara.Application;
using Dratara.Application.Views.DatabaseConnectionView.Core;
using Dratara.Presentation.WindowsForms.StandardView.Core;

namespace Dratara.Presentation.WindowsForms.DatabaseConnectionView
{
    public class DataSourceListView : SimpleDialogView, IDataSourceListView
    {
        private readonly ListBoxControl lstDataSources;

        public DataSourceListView()
        {
            lstDataSources = AddField(null, new ListBoxControl(), 140);
            lstDataSources.DoubleClick += (s, e) => Events?.OnOkCommand();
            var commands = AddField(null, new FlowLayoutPanel(), 28);
            AddCommand(commands, "Add SQL Server...", () => ListEvents?.OnAddMsSqlServerCommand());
            AddCommand(commands, "Add SQL Server Compact...", () => ListEvents?.OnAddMsSqlServerCeCommand());
            AddCommand(commands, "Remove", () => ListEvents?.OnRemoveCommand());
            btnOk.Text = "Connect";
            Size = new System.Drawing.Size(460, 300);
        }

        private IDataSourceListViewEvents ListEvents => EventsHandler as IDataSourceListViewEvents;

        private static void AddCommand(Control panel, string text, System.Action click)
        {
            var button = new SimpleButton { Text = text, AutoSize = true };
            button.Click += (s, e) => click();
            panel.Controls.Add(button);
        }

        public void FillDataSources(IList<DataSource> dataSources)
        {
            // ToList gives the list box its own list, so later adds or removes on the caller's
            // list do not show until this is called again; a null argument throws.
            lstDataSources.DataSource = dataSources.ToList();
        }

        public DataSource SelectedDataSource
        {
            // Null when nothing is selected.
            get => lstDataSources.SelectedItem as DataSource;
            set => lstDataSources.SelectedItem = value;
        }
    }
}
