namespace Dratara.Rcp.Presentation.WindowsForms.Views.Standard.CalendarDayType
{
    partial class CalendarDayTypeShiftsTimeControl
    {
        private void InitializeComponent()
        {
            this.labelShiftNumber = new DevExpress.XtraEditors.LabelControl();
            this.labelFirstShiftStartTime = new DevExpress.XtraEditors.LabelControl();
            this.cmbShiftNumber = new DevExpress.XtraEditors.ComboBoxEdit();
            this.timeEditFirstShiftStartTime = new DevExpress.XtraEditors.TimeEdit();
            this.SuspendLayout();
            this.labelShiftNumber.Location = new System.Drawing.Point(8, 11);
            this.labelShiftNumber.Text = "Number of shifts:";
            this.cmbShiftNumber.Location = new System.Drawing.Point(160, 8);
            this.cmbShiftNumber.Name = "cmbShiftNumber";
            this.cmbShiftNumber.Properties.Items.AddRange(new object[] { 1, 2, 3, 4 });
            this.cmbShiftNumber.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbShiftNumber.Size = new System.Drawing.Size(100, 20);
            this.labelFirstShiftStartTime.Location = new System.Drawing.Point(8, 37);
            this.labelFirstShiftStartTime.Text = "First shift starts at:";
            this.timeEditFirstShiftStartTime.Location = new System.Drawing.Point(160, 34);
            this.timeEditFirstShiftStartTime.Name = "timeEditFirstShiftStartTime";
            this.timeEditFirstShiftStartTime.Size = new System.Drawing.Size(100, 20);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.labelShiftNumber, this.cmbShiftNumber, this.labelFirstShiftStartTime, this.timeEditFirstShiftStartTime });
            this.Name = "CalendarDayTypeShiftsTimeControl";
            this.Size = new System.Drawing.Size(604, 62);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl labelShiftNumber;
        private DevExpress.XtraEditors.LabelControl labelFirstShiftStartTime;
        internal DevExpress.XtraEditors.ComboBoxEdit cmbShiftNumber;
        internal DevExpress.XtraEditors.TimeEdit timeEditFirstShiftStartTime;
    }
}
