/*
 * Stacks the configuration tree above the administration tree in a layout control and exposes each
 * tree through its view interface.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraLayout;
using Dratara.Rcp.Application.Views.NavigationView;
using View = Dratara.Presentation.WindowsForms.Core.View;

namespace Dratara.Rcp.Presentation.WindowsForms.Views
{
    /// <summary>The navigation panel docked in the main window: the configuration and administration trees.</summary>
    public class SystemNavigationView : View, ISystemNavigationView
    {
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private NavigationTreeView configurationTreeView;
        private NavigationTreeView administrationTreeView;

        public SystemNavigationView()
        {
            InitializeComponent();
        }

        public IConfigurationTreeView ConfigurationTreeView => configurationTreeView;

        public IAdministrationTreeView AdministrationTreeView => administrationTreeView;

        /// <summary>
        /// Each tree gets a 300x250 item, at y 0 and y 250, so together they fill the designed
        /// 300x500.
        /// </summary>
        private void InitializeComponent()
        {
            configurationTreeView = new NavigationTreeView("Configuration") { Name = "configurationTreeView" };
            administrationTreeView = new NavigationTreeView("Administration") { Name = "administrationTreeView" };
            layoutControl1 = new LayoutControl { Name = "layoutControl1", Dock = DockStyle.Fill };
            layoutControl1.Controls.Add(configurationTreeView);
            layoutControl1.Controls.Add(administrationTreeView);
            layoutControlGroup1 = new LayoutControlGroup { Name = "Root", GroupBordersVisible = false, TextVisible = false };
            layoutControlGroup1.Items.AddRange(new BaseLayoutItem[]
            {
                new LayoutControlItem { Name = "layoutControlItemConfiguration", Control = configurationTreeView, TextVisible = false, Location = new Point(0, 0), Size = new Size(300, 250) },
                new LayoutControlItem { Name = "layoutControlItemAdministration", Control = administrationTreeView, TextVisible = false, Location = new Point(0, 250), Size = new Size(300, 250) }
            });
            layoutControl1.Root = layoutControlGroup1;
            Controls.Add(layoutControl1);
            layoutControl1.BringToFront();
            Name = "SystemNavigationView";
            Text = "Navigation";
            Size = new Size(300, 500);
        }
    }
}
