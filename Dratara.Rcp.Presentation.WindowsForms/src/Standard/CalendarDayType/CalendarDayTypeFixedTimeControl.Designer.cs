namespace Dratara.Rcp.Presentation.WindowsForms.Views.Standard.CalendarDayType
{
    partial class CalendarDayTypeFixedTimeControl
    {
        private void InitializeComponent()
        {
            this.labelFrom = new DevExpress.XtraEditors.LabelControl();
            this.labelTo = new DevExpress.XtraEditors.LabelControl();
            this.timeEditFrom = new DevExpress.XtraEditors.TimeEdit();
            this.timeEditTo = new DevExpress.XtraEditors.TimeEdit();
            this.SuspendLayout();
            this.labelFrom.Location = new System.Drawing.Point(8, 11);
            this.labelFrom.Text = "From:";
            this.timeEditFrom.Location = new System.Drawing.Point(160, 8);
            this.timeEditFrom.Name = "timeEditFrom";
            this.timeEditFrom.Tag = "WorkTimeFrom";
            this.timeEditFrom.Size = new System.Drawing.Size(100, 20);
            this.labelTo.Location = new System.Drawing.Point(8, 37);
            this.labelTo.Text = "To:";
            this.timeEditTo.Location = new System.Drawing.Point(160, 34);
            this.timeEditTo.Name = "timeEditTo";
            this.timeEditTo.Tag = "WorkTimeTo";
            this.timeEditTo.Size = new System.Drawing.Size(100, 20);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.labelFrom, this.timeEditFrom, this.labelTo, this.timeEditTo });
            this.Name = "CalendarDayTypeFixedTimeControl";
            this.Size = new System.Drawing.Size(604, 82);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl labelFrom;
        private DevExpress.XtraEditors.LabelControl labelTo;
        internal DevExpress.XtraEditors.TimeEdit timeEditFrom;
        internal DevExpress.XtraEditors.TimeEdit timeEditTo;
    }
}
