/*
 * Editable form for the automatic import settings: an on/off check, a folder that is typed or
 * picked with a folder browser, and an interval in minutes. Each property reads or writes its
 * editor directly. ShowValidatingErrors hands the folder and interval editors to the base
 * ShowErrors. Their Tag values match the property names FolderPath and IntervalMinutes.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Rcp.Application.Views.StandardView;

namespace Dratara.Rcp.Presentation.WindowsForms.Views.Standard.Options
{
    public class AutoImportEventConfigEditView : EditView, IAutoImportEventConfigEditView
    {
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private CheckEdit checkIsEnabled;
        private ButtonEdit buttonEditFolderPath;
        private SpinEdit spinIntervalMinutes;

        public AutoImportEventConfigEditView()
        {
            InitializeComponent();
        }

        public bool IsEnabled { get => checkIsEnabled.Checked; set => checkIsEnabled.Checked = value; }

        public string FolderPath { get => buttonEditFolderPath.Text; set => buttonEditFolderPath.Text = value; }

        public int? IntervalMinutes
        {
            // An empty spin editor gives null rather than 0. Otherwise the decimal Value is
            // truncated toward zero, so 2.7 becomes 2.
            get => spinIntervalMinutes.EditValue == null ? (int?)null : (int)spinIntervalMinutes.Value;
            set => spinIntervalMinutes.EditValue = value;
        }

        /// <summary>
        /// The check box is not passed, so no error is ever shown on it.
        /// </summary>
        public override void ShowValidatingErrors(ValidationResult validationResult) => ShowErrors(validationResult, buttonEditFolderPath, spinIntervalMinutes);

        private void ChooseFolder()
        {
            // The browser opens at the current path. Cancelling leaves FolderPath unchanged.
            using (var dialog = new FolderBrowserDialog { SelectedPath = FolderPath })
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    FolderPath = dialog.SelectedPath;
        }

        private void InitializeComponent()
        {
            this.layoutControl1 = new LayoutControl();
            this.layoutControlGroup1 = new LayoutControlGroup();
            this.checkIsEnabled = new CheckEdit { Name = "checkIsEnabled", Text = "Import the event files of the folder automatically" };
            this.buttonEditFolderPath = new ButtonEdit { Name = "buttonEditFolderPath", Tag = "FolderPath" };
            this.spinIntervalMinutes = new SpinEdit { Name = "spinIntervalMinutes", Tag = "IntervalMinutes" };
            this.layoutControl1.BeginInit();
            this.buttonEditFolderPath.ButtonClick += (s, e) => ChooseFolder();
            this.layoutControl1.Controls.AddRange(new Control[] { this.checkIsEnabled, this.buttonEditFolderPath, this.spinIntervalMinutes });
            this.layoutControl1.Dock = DockStyle.Fill;
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.TextVisible = false;
            this.layoutControlGroup1.Items.AddRange(new BaseLayoutItem[]
            {
                new LayoutControlItem { Control = this.checkIsEnabled, TextVisible = false, Size = new System.Drawing.Size(440, 26) },
                new LayoutControlItem { Control = this.buttonEditFolderPath, Text = "Folder", Location = new System.Drawing.Point(0, 26), Size = new System.Drawing.Size(440, 26) },
                new LayoutControlItem { Control = this.spinIntervalMinutes, Text = "Every (minutes)", Location = new System.Drawing.Point(0, 52), Size = new System.Drawing.Size(440, 26) }
            });
            this.Controls.Add(this.layoutControl1);
            this.layoutControl1.BringToFront();
            this.layoutControl1.EndInit();
            this.Name = "AutoImportEventConfigEditView";
            this.Size = new System.Drawing.Size(460, 150);
        }
    }
}
