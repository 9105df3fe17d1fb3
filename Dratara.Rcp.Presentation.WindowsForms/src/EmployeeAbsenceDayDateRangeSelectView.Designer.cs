namespace Dratara.Rcp.Presentation.WindowsForms.Views
{
    partial class EmployeeAbsenceDayDateRangeSelectView
    {
        private void InitializeComponent()
        {
            this.radioMonth = new System.Windows.Forms.RadioButton();
            this.radioPeriod = new System.Windows.Forms.RadioButton();
            this.labelYear = new DevExpress.XtraEditors.LabelControl();
            this.spinYear = new DevExpress.XtraEditors.SpinEdit();
            this.labelFrom = new DevExpress.XtraEditors.LabelControl();
            this.dateFrom = new DevExpress.XtraEditors.DateEdit();
            this.labelTo = new DevExpress.XtraEditors.LabelControl();
            this.dateTo = new DevExpress.XtraEditors.DateEdit();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            this.radioMonth.Location = new System.Drawing.Point(12, 12);
            this.radioMonth.Name = "radioMonth";
            this.radioMonth.Text = "Month";
            this.radioPeriod.Location = new System.Drawing.Point(140, 12);
            this.radioPeriod.Name = "radioPeriod";
            this.radioPeriod.Text = "Period";
            this.labelYear.Location = new System.Drawing.Point(12, 45);
            this.labelYear.Text = "Year:";
            this.spinYear.Location = new System.Drawing.Point(80, 42);
            this.spinYear.Name = "spinYear";
            this.spinYear.Size = new System.Drawing.Size(80, 20);
            this.labelFrom.Location = new System.Drawing.Point(12, 75);
            this.labelFrom.Text = "From:";
            this.dateFrom.Location = new System.Drawing.Point(80, 72);
            this.dateFrom.Name = "dateFrom";
            this.dateFrom.Size = new System.Drawing.Size(160, 20);
            this.labelTo.Location = new System.Drawing.Point(12, 105);
            this.labelTo.Text = "To:";
            this.dateTo.Location = new System.Drawing.Point(80, 102);
            this.dateTo.Name = "dateTo";
            this.dateTo.Size = new System.Drawing.Size(160, 20);
            this.btnOK.Location = new System.Drawing.Point(84, 140);
            this.btnOK.Name = "btnOK";
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.BtnOKClick);
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(165, 140);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Text = "Cancel";
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(254, 176);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.radioMonth, this.radioPeriod, this.labelYear, this.spinYear, this.labelFrom, this.dateFrom, this.labelTo, this.dateTo, this.btnOK, this.btnCancel });
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "EmployeeAbsenceDayDateRangeSelectView";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Date range";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.RadioButton radioMonth;
        private System.Windows.Forms.RadioButton radioPeriod;
        private DevExpress.XtraEditors.LabelControl labelYear;
        private DevExpress.XtraEditors.SpinEdit spinYear;
        private DevExpress.XtraEditors.LabelControl labelFrom;
        private DevExpress.XtraEditors.DateEdit dateFrom;
        private DevExpress.XtraEditors.LabelControl labelTo;
        private DevExpress.XtraEditors.DateEdit dateTo;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
    }
}
