/*
 * A dialog with a message line above a list of strings, from which the presenter reads the chosen
 * item; a double-click on an item raises the OK command.
 */
using DevExpress.XtraEditors;
using Dratara.Application.Views.DatabaseConnectionView.Core;
using Dratara.Presentation.WindowsForms.StandardView.Core;

namespace Dratara.Presentation.WindowsForms.DatabaseConnectionView
{
    public class ItemListView : SimpleDialogView, IItemListView
    {
        private readonly LabelControl lblMessage;
        private readonly ListBoxControl lstItems;

        public ItemListView()
        {
            lblMessage = AddMessage(22);
            lstItems = AddField(null, new ListBoxControl(), 140);
            lstItems.DoubleClick += (s, e) => Events?.OnOkCommand();
            Size = new System.Drawing.Size(360, 280);
        }

        public void FillItems(string[] items)
        {
            lstItems.DataSource = items;
        }

        /// <summary>
        /// Null when nothing is selected.
        /// </summary>
        public string SelectedItem => lstItems.SelectedItem as string;

        public string Message { set => lblMessage.Text = value; }
    }
}
