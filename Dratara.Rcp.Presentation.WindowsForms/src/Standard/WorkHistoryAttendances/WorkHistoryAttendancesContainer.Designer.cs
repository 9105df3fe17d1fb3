namespace Dratara.Rcp.Presentation.WindowsForms.Views.Standard.WorkHistoryAttendances
{
    partial class WorkHistoryAttendancesContainer
    {
        private void InitializeComponent()
        {
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.tabDaysList = new DevExpress.XtraTab.XtraTabPage("Days");
            this.tabDaysDetails = new DevExpress.XtraTab.XtraTabPage("Day details");
            this.tabAttTypeSums = new DevExpress.XtraTab.XtraTabPage("Attendance types");
            this.tabDiscrepancies = new DevExpress.XtraTab.XtraTabPage("Discrepancies");
            this.workHistoryDaysListControl1 = new DaysList.WorkHistoryDaysListControl();
            this.workHistoryDaysDetailsControl1 = new DaysDetails.WorkHistoryDaysDetailsControl();
            this.workHistoryAttTypeSumsControl1 = new AttTypeSums.WorkHistoryAttTypeSumsControl();
            this.workHistoryDiscrepanciesControl1 = new WorkHistoryDiscrepanciesControl();
            this.totalSumsBottomContainer = new TotalSumsWorkPeriodTotals.TotalSumsBottomContainer();
            this.SuspendLayout();
            this.workHistoryDaysListControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.workHistoryDaysDetailsControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.workHistoryAttTypeSumsControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.workHistoryDiscrepanciesControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabDaysList.Controls.Add(this.workHistoryDaysListControl1);
            this.tabDaysDetails.Controls.Add(this.workHistoryDaysDetailsControl1);
            this.tabAttTypeSums.Controls.Add(this.workHistoryAttTypeSumsControl1);
            this.tabDiscrepancies.Controls.Add(this.workHistoryDiscrepanciesControl1);
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.TabPages.AddRange(new System.Windows.Forms.TabPage[] { this.tabDaysList, this.tabDaysDetails, this.tabAttTypeSums, this.tabDiscrepancies });
            this.totalSumsBottomContainer.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.totalSumsBottomContainer.Name = "totalSumsBottomContainer";
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.totalSumsBottomContainer);
            this.Name = "WorkHistoryAttendancesContainer";
            this.Size = new System.Drawing.Size(1018, 728);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage tabDaysList;
        private DevExpress.XtraTab.XtraTabPage tabDaysDetails;
        private DevExpress.XtraTab.XtraTabPage tabAttTypeSums;
        private DevExpress.XtraTab.XtraTabPage tabDiscrepancies;
        internal DaysList.WorkHistoryDaysListControl workHistoryDaysListControl1;
        internal DaysDetails.WorkHistoryDaysDetailsControl workHistoryDaysDetailsControl1;
        internal AttTypeSums.WorkHistoryAttTypeSumsControl workHistoryAttTypeSumsControl1;
        internal WorkHistoryDiscrepanciesControl workHistoryDiscrepanciesControl1;
        internal TotalSumsWorkPeriodTotals.TotalSumsBottomContainer totalSumsBottomContainer;
    }
}
