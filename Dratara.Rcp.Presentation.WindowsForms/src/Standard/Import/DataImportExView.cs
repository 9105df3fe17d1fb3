/*
 * A dialog with one button-edit holding the path of the event file to import. Clicking the
 * editor's button opens a file picker that starts from the current path and lists .txt files
 * first. The chosen path is written back to FileName. Cancelling the picker leaves the path as it
 * was.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Application.Views.StandardView.Common;

namespace Dratara.Rcp.Presentation.WindowsForms.Views.Standard.Import
{
    /// <summary>The file of events to import.</summary>
    public class DataImportExView : DialogView, IDataImportView
    {
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private ButtonEdit buttonEditFile;

        public DataImportExView()
        {
            InitializeComponent();
        }

        public string FileName { get => buttonEditFile.Text; set => buttonEditFile.Text = value; }

        private void ChooseFile()
        {
            using (var dialog = new OpenFileDialog { Filter = "Event log files (*.txt)|*.txt|All files (*.*)|*.*", FileName = FileName })
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    FileName = dialog.FileName;
        }

        private void InitializeComponent()
        {
            this.layoutControl1 = new LayoutControl();
            this.layoutControlGroup1 = new LayoutControlGroup();
            this.buttonEditFile = new ButtonEdit { Name = "buttonEditFile" };
            this.layoutControl1.BeginInit();
            this.buttonEditFile.ButtonClick += (s, e) => ChooseFile();
            this.layoutControl1.Controls.Add(this.buttonEditFile);
            this.layoutControl1.Dock = DockStyle.Fill;
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.TextVisible = false;
            this.layoutControlGroup1.Items.AddRange(new BaseLayoutItem[]
            {
                new LayoutControlItem { Control = this.buttonEditFile, Text = "File", Size = new System.Drawing.Size(440, 26) },
                new EmptySpaceItem { Location = new System.Drawing.Point(0, 26), Size = new System.Drawing.Size(440, 10) }
            });
            this.Controls.Add(this.layoutControl1);
            this.layoutControl1.BringToFront();
            this.layoutControl1.EndInit();
            this.Name = "DataImportExView";
            this.Text = "Import events";
            this.Size = new System.Drawing.Size(460, 100);
        }
    }
}
