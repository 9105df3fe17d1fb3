namespace Dratara.Rcp.Presentation.WindowsForms.Views.Standard.Common.TimeRangeSelector
{
    partial class TimeRangeSelectorControl
    {
        private void InitializeComponent()
        {
            this.radioGroupRange = new DevExpress.XtraEditors.RadioGroup();
            this.labelYear = new DevExpress.XtraEditors.LabelControl();
            this.labelFrom = new DevExpress.XtraEditors.LabelControl();
            this.labelTo = new DevExpress.XtraEditors.LabelControl();
            this.cmbMonth = new DevExpress.XtraEditors.ComboBoxEdit();
            this.spinYear = new DevExpress.XtraEditors.SpinEdit();
            this.dateEditFrom = new DevExpress.XtraEditors.DateEdit();
            this.dateEditTo = new DevExpress.XtraEditors.DateEdit();
            this.SuspendLayout();
            this.radioGroupRange.Location = new System.Drawing.Point(4, 4);
            this.radioGroupRange.Name = "radioGroupRange";
            this.radioGroupRange.Properties.Columns = 2;
            this.radioGroupRange.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
                new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "Month"),
                new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Period") });
            this.radioGroupRange.Size = new System.Drawing.Size(250, 25);
            this.radioGroupRange.SelectedIndexChanged += new System.EventHandler(this.radioGroupRange_SelectedIndexChanged);
            this.cmbMonth.Location = new System.Drawing.Point(4, 36);
            this.cmbMonth.Name = "cmbMonth";
            this.cmbMonth.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbMonth.Size = new System.Drawing.Size(120, 20);
            this.labelYear.Location = new System.Drawing.Point(134, 39);
            this.labelYear.Text = "Year:";
            this.spinYear.Location = new System.Drawing.Point(174, 36);
            this.spinYear.Name = "spinYear";
            this.spinYear.Properties.IsFloatValue = false;
            this.spinYear.Properties.MinValue = 2000;
            this.spinYear.Properties.MaxValue = 2100;
            this.spinYear.Size = new System.Drawing.Size(80, 20);
            this.labelFrom.Location = new System.Drawing.Point(4, 73);
            this.labelFrom.Text = "From:";
            this.dateEditFrom.Location = new System.Drawing.Point(54, 70);
            this.dateEditFrom.Name = "dateEditFrom";
            this.dateEditFrom.Size = new System.Drawing.Size(200, 20);
            this.labelTo.Location = new System.Drawing.Point(4, 101);
            this.labelTo.Text = "To:";
            this.dateEditTo.Location = new System.Drawing.Point(54, 98);
            this.dateEditTo.Name = "dateEditTo";
            this.dateEditTo.Size = new System.Drawing.Size(200, 20);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.radioGroupRange, this.cmbMonth, this.labelYear, this.spinYear, this.labelFrom, this.dateEditFrom, this.labelTo, this.dateEditTo });
            this.Name = "TimeRangeSelectorControl";
            this.Size = new System.Drawing.Size(265, 130);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.RadioGroup radioGroupRange;
        private DevExpress.XtraEditors.LabelControl labelYear;
        private DevExpress.XtraEditors.LabelControl labelFrom;
        private DevExpress.XtraEditors.LabelControl labelTo;
        private DevExpress.XtraEditors.ComboBoxEdit cmbMonth;
        private DevExpress.XtraEditors.SpinEdit spinYear;
        private DevExpress.XtraEditors.DateEdit dateEditFrom;
        private DevExpress.XtraEditors.DateEdit dateEditTo;
    }
}
