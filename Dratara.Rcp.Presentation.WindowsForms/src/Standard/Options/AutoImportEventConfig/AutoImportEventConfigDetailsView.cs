/*
 * Read-only details page for the automatic import settings. FillControls copies the enabled flag,
 * folder and interval into three read-only editors, which are added below the toolbar row.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Rcp.Application.Views.StandardView;
using Dratara.Rcp.Domain.Entities;

namespace Dratara.Rcp.Presentation.WindowsForms.Views.Standard.Options
{
    public class AutoImportEventConfigDetailsView : DetailsView, IAutoImportEventConfigDetailsView
    {
        private CheckEdit checkIsEnabled;
        private TextEdit txtFolderPath;
        private TextEdit txtIntervalMinutes;

        public AutoImportEventConfigDetailsView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// A null config throws NullReferenceException on the first line.
        /// </summary>
        public void FillControls(AutoImportEventConfig config)
        {
            checkIsEnabled.Checked = config.IsEnabled;
            txtFolderPath.EditValue = config.FolderPath;
            txtIntervalMinutes.EditValue = config.IntervalMinutes;
        }

        /// <summary>
        /// The three rows are 24 high, starting at 31, 55 and 79, so the empty space moves to 103.
        /// </summary>
        private void InitializeComponent()
        {
            this.checkIsEnabled = new CheckEdit { Name = "checkIsEnabled", Text = "Import the event files of the folder automatically", ReadOnly = true };
            this.txtFolderPath = new TextEdit { Name = "txtFolderPath", ReadOnly = true };
            this.txtIntervalMinutes = new TextEdit { Name = "txtIntervalMinutes", ReadOnly = true };
            this.layoutControl1.BeginInit();
            this.layoutControl1.Controls.AddRange(new System.Windows.Forms.Control[] { this.checkIsEnabled, this.txtFolderPath, this.txtIntervalMinutes });
            this.layoutControlGroup1.Items.AddRange(new BaseLayoutItem[]
            {
                new LayoutControlItem { Control = this.checkIsEnabled, TextVisible = false, Location = new System.Drawing.Point(0, 31), Size = new System.Drawing.Size(400, 24) },
                new LayoutControlItem { Control = this.txtFolderPath, Text = "Folder", Location = new System.Drawing.Point(0, 55), Size = new System.Drawing.Size(400, 24) },
                new LayoutControlItem { Control = this.txtIntervalMinutes, Text = "Every (minutes)", Location = new System.Drawing.Point(0, 79), Size = new System.Drawing.Size(400, 24) }
            });
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 103);
            this.layoutControl1.EndInit();
            this.Name = "AutoImportEventConfigDetailsView";
            this.Size = new System.Drawing.Size(400, 140);
        }
    }
}
