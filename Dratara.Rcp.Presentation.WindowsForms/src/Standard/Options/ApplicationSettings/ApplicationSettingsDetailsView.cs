/*
 * Read-only details page for two application settings. It extends the DetailsView layout by
 * placing the shared ApplicationSettingsCommonCtr below the toolbar row. FillControls copies both
 * flags into that control, and ClearControls resets both to false.
 */
using System.Drawing;
using DevExpress.XtraLayout;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Rcp.Application.Views.StandardView;

namespace Dratara.Rcp.Presentation.WindowsForms.Views.Standard.Options.ApplicationSettings
{
    /// <summary>The application settings, read-only, under the details toolbar.</summary>
    public class ApplicationSettingsDetailsView : DetailsView, IApplicationSettingsDetailsView
    {
        private ApplicationSettingsCommonCtr applicationSettingsCommonCtr1;
        private LayoutControlItem layoutControlItemSettings;

        public ApplicationSettingsDetailsView()
        {
            InitializeComponent();
        }

        public void FillControls(bool checkUpdatesBeforeStart, bool winterSummerTime)
        {
            applicationSettingsCommonCtr1.CheckUpdatesBeforeStart = checkUpdatesBeforeStart;
            applicationSettingsCommonCtr1.WinterSummerTime = winterSummerTime;
        }

        public override void ClearControls() => FillControls(false, false);

        /// <summary>
        /// The inherited layout objects already exist here because the base constructor has run.
        /// The settings control starts at y 31 and is 120 high, so the empty space moves to 151.
        /// </summary>
        private void InitializeComponent()
        {
            applicationSettingsCommonCtr1 = new ApplicationSettingsCommonCtr { Name = "applicationSettingsCommonCtr1", Size = new Size(420, 120) };
            applicationSettingsCommonCtr1.SetControlState(false);
            layoutControl1.Controls.Add(applicationSettingsCommonCtr1);
            layoutControlItemSettings = new LayoutControlItem { Name = "layoutControlItemSettings", Control = applicationSettingsCommonCtr1, TextVisible = false, Location = new Point(0, 31), Size = new Size(420, 120) };
            layoutControlGroup1.Items.Add(layoutControlItemSettings);
            emptySpaceItem1.Location = new Point(0, 151);
            Name = "ApplicationSettingsDetailsView";
            Text = "Application settings";
            Size = new Size(420, 200);
        }
    }
}
