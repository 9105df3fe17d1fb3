namespace Dratara.Rcp.Presentation.WindowsForms.Views.Standard.WorkHistoryAttendances.TotalSumsWorkPeriodTotals
{
    partial class TotalSumsBottomContainer
    {
        private void InitializeComponent()
        {
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.groupWorkTotals = new System.Windows.Forms.GroupBox();
            this.workPeriodTotalSumsControl1 = new WorkPeriodTotalSumsControl();
            this.SuspendLayout();
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            foreach (string fieldName in new[] { "Color", "Code", "AttendanceType", "TotalTime", "CalculatedTime", "SundaysAndHolidays", "NightHours" })
                this.gridView1.Columns.Add(new DevExpress.XtraGrid.Columns.GridColumn { FieldName = fieldName, Name = fieldName, Visible = true });
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.workPeriodTotalSumsControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.workPeriodTotalSumsControl1.Name = "workPeriodTotalSumsControl1";
            this.groupWorkTotals.Controls.Add(this.workPeriodTotalSumsControl1);
            this.groupWorkTotals.Dock = System.Windows.Forms.DockStyle.Right;
            this.groupWorkTotals.Text = "Work totals";
            this.groupWorkTotals.Width = 320;
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.groupWorkTotals);
            this.Name = "TotalSumsBottomContainer";
            this.Size = new System.Drawing.Size(900, 240);
            this.ResumeLayout(false);
        }

        internal DevExpress.XtraGrid.GridControl gridControl1;
        internal DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private System.Windows.Forms.GroupBox groupWorkTotals;
        internal WorkPeriodTotalSumsControl workPeriodTotalSumsControl1;
    }
}
