/*
 * Shows a dialog listing domain user names and reports which one was picked. FillControls binds
 * the given array as the list's data source, and SelectedUser reads back the selected item. The
 * layout holds one uncaptioned row, 400 wide.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Dratara.Application.Views.ActiveDirectoryIntegrationView;
using Dratara.Presentation.WindowsForms.Common;
using Dratara.Presentation.WindowsForms.StandardView.Core;

namespace Dratara.Presentation.WindowsForms.ActiveDirectoryIntegrationView
{
    /// <summary>The user accounts of the domain to choose from.</summary>
    public class DomainUsersListView : DialogView, IDomainUsersListView
    {
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private ListBoxControl lstUsers;

        public DomainUsersListView()
        {
            InitializeComponent();
        }

        public void FillControls(string[] users) => lstUsers.DataSource = users;

        /// <summary>
        /// This is null when nothing is selected or when the selected item is not a string.
        /// </summary>
        public string SelectedUser => lstUsers.SelectedItem as string;

        private void InitializeComponent()
        {
            lstUsers = new ListBoxControl { Name = "lstUsers" };
            layoutControl1 = ViewLayout.Create(this, out layoutControlGroup1);
            ViewLayout.AddRows(layoutControl1, layoutControlGroup1, 0, 400, null, lstUsers);
            Name = "DomainUsersListView";
            Size = new System.Drawing.Size(400, 300);
        }
    }
}
