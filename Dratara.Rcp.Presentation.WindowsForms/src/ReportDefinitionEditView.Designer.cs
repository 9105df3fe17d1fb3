namespace Dratara.Rcp.Presentation.WindowsForms.Views
{
    partial class ReportDefinitionEditView
    {
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraLayout.LayoutControlItem itemTxtName;
        private System.Windows.Forms.RadioButton radioTimeRangeMonth;
        private DevExpress.XtraLayout.LayoutControlItem itemRadioTimeRangeMonth;
        private DevExpress.XtraEditors.SpinEdit spinEditDateRangeYear;
        private DevExpress.XtraLayout.LayoutControlItem itemSpinEditDateRangeYear;
        private DevExpress.XtraEditors.LookUpEdit lueDateRangeMonth;
        private DevExpress.XtraLayout.LayoutControlItem itemLueDateRangeMonth;
        private System.Windows.Forms.RadioButton radioTimeRangePeriod;
        private DevExpress.XtraLayout.LayoutControlItem itemRadioTimeRangePeriod;
        private DevExpress.XtraEditors.DateEdit dateEditDateStartOfPeriod;
        private DevExpress.XtraLayout.LayoutControlItem itemDateEditDateStartOfPeriod;
        private DevExpress.XtraEditors.DateEdit dateEditDateEndOfPeriod;
        private DevExpress.XtraLayout.LayoutControlItem itemDateEditDateEndOfPeriod;
        private DevExpress.XtraEditors.MemoEdit txtDescription;
        private DevExpress.XtraLayout.LayoutControlItem itemTxtDescription;
        private DevExpress.XtraEditors.MemoEdit txtGroupReportHeader;
        private DevExpress.XtraLayout.LayoutControlItem itemTxtGroupReportHeader;
        private DevExpress.XtraEditors.MemoEdit txtEmployeeReportHeader;
        private DevExpress.XtraLayout.LayoutControlItem itemTxtEmployeeReportHeader;

        private void InitializeComponent()
        {
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.SuspendLayout();
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.txtName.Name = "txtName";
            this.txtName.Tag = "Name";
            this.layoutControl2.Controls.Add(this.txtName);
            this.itemTxtName = new DevExpress.XtraLayout.LayoutControlItem { Control = this.txtName, Name = "itemTxtName", Text = "Name", TextVisible = true, Location = new System.Drawing.Point(0, 0), Size = new System.Drawing.Size(430, 24) };
            this.radioTimeRangeMonth = new System.Windows.Forms.RadioButton();
            this.radioTimeRangeMonth.Name = "radioTimeRangeMonth";
            this.radioTimeRangeMonth.Text = "Month";
            this.layoutControl2.Controls.Add(this.radioTimeRangeMonth);
            this.itemRadioTimeRangeMonth = new DevExpress.XtraLayout.LayoutControlItem { Control = this.radioTimeRangeMonth, Name = "itemRadioTimeRangeMonth", Text = "Month", TextVisible = false, Location = new System.Drawing.Point(0, 24), Size = new System.Drawing.Size(430, 24) };
            this.spinEditDateRangeYear = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditDateRangeYear.Name = "spinEditDateRangeYear";
            this.layoutControl2.Controls.Add(this.spinEditDateRangeYear);
            this.itemSpinEditDateRangeYear = new DevExpress.XtraLayout.LayoutControlItem { Control = this.spinEditDateRangeYear, Name = "itemSpinEditDateRangeYear", Text = "Year", TextVisible = true, Location = new System.Drawing.Point(0, 48), Size = new System.Drawing.Size(430, 24) };
            this.lueDateRangeMonth = new DevExpress.XtraEditors.LookUpEdit();
            this.lueDateRangeMonth.Name = "lueDateRangeMonth";
            this.layoutControl2.Controls.Add(this.lueDateRangeMonth);
            this.itemLueDateRangeMonth = new DevExpress.XtraLayout.LayoutControlItem { Control = this.lueDateRangeMonth, Name = "itemLueDateRangeMonth", Text = "Month of the year", TextVisible = true, Location = new System.Drawing.Point(0, 72), Size = new System.Drawing.Size(430, 24) };
            this.radioTimeRangePeriod = new System.Windows.Forms.RadioButton();
            this.radioTimeRangePeriod.Name = "radioTimeRangePeriod";
            this.radioTimeRangePeriod.Text = "Period";
            this.layoutControl2.Controls.Add(this.radioTimeRangePeriod);
            this.itemRadioTimeRangePeriod = new DevExpress.XtraLayout.LayoutControlItem { Control = this.radioTimeRangePeriod, Name = "itemRadioTimeRangePeriod", Text = "Period", TextVisible = false, Location = new System.Drawing.Point(0, 96), Size = new System.Drawing.Size(430, 24) };
            this.dateEditDateStartOfPeriod = new DevExpress.XtraEditors.DateEdit();
            this.dateEditDateStartOfPeriod.Name = "dateEditDateStartOfPeriod";
            this.dateEditDateStartOfPeriod.Tag = "DateStartOfPeriod";
            this.layoutControl2.Controls.Add(this.dateEditDateStartOfPeriod);
            this.itemDateEditDateStartOfPeriod = new DevExpress.XtraLayout.LayoutControlItem { Control = this.dateEditDateStartOfPeriod, Name = "itemDateEditDateStartOfPeriod", Text = "Start of period", TextVisible = true, Location = new System.Drawing.Point(0, 120), Size = new System.Drawing.Size(430, 24) };
            this.dateEditDateEndOfPeriod = new DevExpress.XtraEditors.DateEdit();
            this.dateEditDateEndOfPeriod.Name = "dateEditDateEndOfPeriod";
            this.dateEditDateEndOfPeriod.Tag = "DateEndOfPeriod";
            this.layoutControl2.Controls.Add(this.dateEditDateEndOfPeriod);
            this.itemDateEditDateEndOfPeriod = new DevExpress.XtraLayout.LayoutControlItem { Control = this.dateEditDateEndOfPeriod, Name = "itemDateEditDateEndOfPeriod", Text = "End of period", TextVisible = true, Location = new System.Drawing.Point(0, 144), Size = new System.Drawing.Size(430, 24) };
            this.txtDescription = new DevExpress.XtraEditors.MemoEdit();
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Tag = "Description";
            this.layoutControl2.Controls.Add(this.txtDescription);
            this.itemTxtDescription = new DevExpress.XtraLayout.LayoutControlItem { Control = this.txtDescription, Name = "itemTxtDescription", Text = "Description", TextVisible = true, Location = new System.Drawing.Point(0, 168), Size = new System.Drawing.Size(430, 50) };
            this.txtGroupReportHeader = new DevExpress.XtraEditors.MemoEdit();
            this.txtGroupReportHeader.Name = "txtGroupReportHeader";
            this.layoutControl2.Controls.Add(this.txtGroupReportHeader);
            this.itemTxtGroupReportHeader = new DevExpress.XtraLayout.LayoutControlItem { Control = this.txtGroupReportHeader, Name = "itemTxtGroupReportHeader", Text = "Group report header", TextVisible = true, Location = new System.Drawing.Point(0, 218), Size = new System.Drawing.Size(430, 50) };
            this.txtEmployeeReportHeader = new DevExpress.XtraEditors.MemoEdit();
            this.txtEmployeeReportHeader.Name = "txtEmployeeReportHeader";
            this.layoutControl2.Controls.Add(this.txtEmployeeReportHeader);
            this.itemTxtEmployeeReportHeader = new DevExpress.XtraLayout.LayoutControlItem { Control = this.txtEmployeeReportHeader, Name = "itemTxtEmployeeReportHeader", Text = "Employee report header", TextVisible = true, Location = new System.Drawing.Point(0, 268), Size = new System.Drawing.Size(430, 50) };
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.TextVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { this.itemTxtName, this.itemRadioTimeRangeMonth, this.itemSpinEditDateRangeYear, this.itemLueDateRangeMonth, this.itemRadioTimeRangePeriod, this.itemDateEditDateStartOfPeriod, this.itemDateEditDateEndOfPeriod, this.itemTxtDescription, this.itemTxtGroupReportHeader, this.itemTxtEmployeeReportHeader });
            this.layoutControl2.Root = this.layoutControlGroup1;
            this.Controls.Add(this.layoutControl2);
            this.layoutControl2.BringToFront();
            this.Name = "ReportDefinitionEditView";
            this.Size = new System.Drawing.Size(450, 378);
            this.ResumeLayout(false);
        }
    }
}
