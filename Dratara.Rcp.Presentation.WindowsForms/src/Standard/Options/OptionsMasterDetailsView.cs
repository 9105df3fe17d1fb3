/*
 * An options document with three tabs, each hosting one read-only details view: application
 * settings, e-mail account and automatic import. The views are exposed through their interfaces.
 * CurrentTabDetailsView maps the selected tab back to its view. Every tab change calls
 * OnCurrentDetailsTabChanged, but only when EventsHandler implements IMasterDetailsViewEvents;
 * otherwise the change goes unreported.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraTab;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Rcp.Application.Views.StandardView;
using Dratara.Rcp.Application.Views.StandardView.Options.OptionsMasterDetails;
using Dratara.Rcp.Presentation.WindowsForms.Views.Standard.Options.ApplicationSettings;
using Dratara.Rcp.Presentation.WindowsForms.Views.Standard.Options.EmailAccountConfig;
using View = Dratara.Presentation.WindowsForms.Core.View;

namespace Dratara.Rcp.Presentation.WindowsForms.Views.Standard.Options
{
    /// <summary>The options document: a tab for each group of settings.</summary>
    public class OptionsMasterDetailsView : View, IOptionsMasterDetailsView
    {
        private XtraTabControl tabControlOptions;
        private XtraTabPage tabPageApplicationSettings;
        private XtraTabPage tabPageEmailAccountConfig;
        private XtraTabPage tabPageAutoImportEventConfig;
        private ApplicationSettingsDetailsView applicationSettingsDetailsView1;
        private EmailAccountConfigDetailsView emailAccountConfigDetailsView1;
        private AutoImportEventConfigDetailsView autoImportEventConfigDetailsView1;

        public OptionsMasterDetailsView()
        {
            InitializeComponent();
        }

        public IApplicationSettingsDetailsView ApplicationSettingsDetailsView => applicationSettingsDetailsView1;

        public IEmailAccountConfigDetailsView EmailAccountConfigDetailsView => emailAccountConfigDetailsView1;

        public IAutoImportEventConfigDetailsView AutoImportEventConfigDetailsView => autoImportEventConfigDetailsView1;

        /// <summary>
        /// Only the e-mail and import tabs are tested. Any other page, including none selected,
        /// falls back to the application settings view, so a new tab needs its own branch here.
        /// </summary>
        public IView CurrentTabDetailsView => tabControlOptions.SelectedTabPage == tabPageEmailAccountConfig ? (IView)emailAccountConfigDetailsView1
            : tabControlOptions.SelectedTabPage == tabPageAutoImportEventConfig ? (IView)autoImportEventConfigDetailsView1 : applicationSettingsDetailsView1;

        /// <summary>
        /// The AddRange order sets the tab order shown.
        /// </summary>
        private void InitializeComponent()
        {
            applicationSettingsDetailsView1 = new ApplicationSettingsDetailsView { Name = "applicationSettingsDetailsView1", Dock = DockStyle.Fill };
            emailAccountConfigDetailsView1 = new EmailAccountConfigDetailsView { Name = "emailAccountConfigDetailsView1", Dock = DockStyle.Fill };
            tabPageApplicationSettings = new XtraTabPage { Name = "tabPageApplicationSettings", Text = "Application settings" };
            tabPageApplicationSettings.Controls.Add(applicationSettingsDetailsView1);
            tabPageEmailAccountConfig = new XtraTabPage { Name = "tabPageEmailAccountConfig", Text = "E-mail account" };
            tabPageEmailAccountConfig.Controls.Add(emailAccountConfigDetailsView1);
            autoImportEventConfigDetailsView1 = new AutoImportEventConfigDetailsView { Name = "autoImportEventConfigDetailsView1", Dock = DockStyle.Fill };
            tabPageAutoImportEventConfig = new XtraTabPage { Name = "tabPageAutoImportEventConfig", Text = "Automatic import" };
            tabPageAutoImportEventConfig.Controls.Add(autoImportEventConfigDetailsView1);
            tabControlOptions = new XtraTabControl { Name = "tabControlOptions", Dock = DockStyle.Fill };
            tabControlOptions.TabPages.AddRange(new TabPage[] { tabPageApplicationSettings, tabPageEmailAccountConfig, tabPageAutoImportEventConfig });
            tabControlOptions.SelectedPageChanged += (s, e) => (EventsHandler as IMasterDetailsViewEvents)?.OnCurrentDetailsTabChanged();
            Controls.Add(tabControlOptions);
            tabControlOptions.BringToFront();
            Name = "OptionsMasterDetailsView";
            Text = "Options";
            Size = new Size(640, 400);
        }
    }
}
