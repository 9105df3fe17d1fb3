namespace Dratara.Rcp.Presentation.WindowsForms.Views.Standard.ReportCenter
{
    partial class ExportFileGeneratorView
    {
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private Common.TimeRangeSelector.TimeRangeSelectorLayoutControl timeRangeSelectorLayoutControl;
        private DevExpress.XtraLayout.LayoutControlItem itemTimeRange;
        private Common.GroupAndPersonSelectorLayoutControl groupAndPersonSelectorLayoutControl;
        private DevExpress.XtraLayout.LayoutControlItem itemWho;
        private DevExpress.XtraEditors.ButtonEdit btnEditFilePath;
        private DevExpress.XtraLayout.LayoutControlItem itemFilePath;
        private DevExpress.XtraEditors.SimpleButton btnGenerate;
        private DevExpress.XtraLayout.LayoutControlItem itemGenerate;
        private DevExpress.XtraEditors.LabelControl lblResult;
        private DevExpress.XtraLayout.LayoutControlItem itemResult;

        private void InitializeComponent()
        {
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.SuspendLayout();
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.timeRangeSelectorLayoutControl = new Common.TimeRangeSelector.TimeRangeSelectorLayoutControl();
            this.timeRangeSelectorLayoutControl.Name = "timeRangeSelectorLayoutControl";
            this.layoutControl1.Controls.Add(this.timeRangeSelectorLayoutControl);
            this.itemTimeRange = new DevExpress.XtraLayout.LayoutControlItem { Control = this.timeRangeSelectorLayoutControl, Name = "itemTimeRange", TextVisible = false, Location = new System.Drawing.Point(0, 0), Size = new System.Drawing.Size(430, 130) };
            this.groupAndPersonSelectorLayoutControl = new Common.GroupAndPersonSelectorLayoutControl();
            this.groupAndPersonSelectorLayoutControl.Name = "groupAndPersonSelectorLayoutControl";
            this.layoutControl1.Controls.Add(this.groupAndPersonSelectorLayoutControl);
            this.itemWho = new DevExpress.XtraLayout.LayoutControlItem { Control = this.groupAndPersonSelectorLayoutControl, Name = "itemWho", TextVisible = false, Location = new System.Drawing.Point(0, 130), Size = new System.Drawing.Size(430, 100) };
            this.btnEditFilePath = new DevExpress.XtraEditors.ButtonEdit();
            this.btnEditFilePath.Name = "btnEditFilePath";
            this.layoutControl1.Controls.Add(this.btnEditFilePath);
            this.itemFilePath = new DevExpress.XtraLayout.LayoutControlItem { Control = this.btnEditFilePath, Name = "itemFilePath", Text = "File", TextVisible = true, Location = new System.Drawing.Point(0, 230), Size = new System.Drawing.Size(430, 24) };
            this.btnGenerate = new DevExpress.XtraEditors.SimpleButton();
            this.btnGenerate.Name = "btnGenerate";
            this.btnGenerate.Text = "Generate";
            this.btnGenerate.Click += new System.EventHandler(this.btnGenerate_Click);
            this.layoutControl1.Controls.Add(this.btnGenerate);
            this.itemGenerate = new DevExpress.XtraLayout.LayoutControlItem { Control = this.btnGenerate, Name = "itemGenerate", TextVisible = false, Location = new System.Drawing.Point(0, 254), Size = new System.Drawing.Size(430, 26) };
            this.lblResult = new DevExpress.XtraEditors.LabelControl();
            this.lblResult.Name = "lblResult";
            this.layoutControl1.Controls.Add(this.lblResult);
            this.itemResult = new DevExpress.XtraLayout.LayoutControlItem { Control = this.lblResult, Name = "itemResult", TextVisible = false, Location = new System.Drawing.Point(0, 280), Size = new System.Drawing.Size(430, 24) };
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.TextVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { this.itemTimeRange, this.itemWho, this.itemFilePath, this.itemGenerate, this.itemResult });
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.Controls.Add(this.layoutControl1);
            this.layoutControl1.BringToFront();
            this.Name = "ExportFileGeneratorView";
            this.Size = new System.Drawing.Size(450, 330);
            this.ResumeLayout(false);
        }
    }
}
