namespace Dratara.Rcp.Presentation.WindowsForms.Views.Standard.CalendarDayType
{
    partial class CalendarDayTypeFlexibleTimeControl
    {
        private void InitializeComponent()
        {
            this.labelDailyHoursLimit = new DevExpress.XtraEditors.LabelControl();
            this.timeEditDailyHoursLimit = new DevExpress.XtraEditors.TimeEdit();
            this.SuspendLayout();
            this.labelDailyHoursLimit.Location = new System.Drawing.Point(8, 11);
            this.labelDailyHoursLimit.Text = "Daily hours limit:";
            this.timeEditDailyHoursLimit.Location = new System.Drawing.Point(160, 8);
            this.timeEditDailyHoursLimit.Name = "timeEditDailyHoursLimit";
            this.timeEditDailyHoursLimit.Size = new System.Drawing.Size(100, 20);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.labelDailyHoursLimit, this.timeEditDailyHoursLimit });
            this.Name = "CalendarDayTypeFlexibleTimeControl";
            this.Size = new System.Drawing.Size(604, 82);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl labelDailyHoursLimit;
        internal DevExpress.XtraEditors.TimeEdit timeEditDailyHoursLimit;
    }
}
