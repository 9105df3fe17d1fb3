namespace Dratara.Rcp.Presentation.WindowsForms.Views.Standard.CalendarDayType
{
    partial class CalendarDayTypeDefinitionBoundaryControl
    {
        private void InitializeComponent()
        {
            this.labelDefFrom = new DevExpress.XtraEditors.LabelControl();
            this.labelDefTo = new DevExpress.XtraEditors.LabelControl();
            this.timeEditDefFrom = new DevExpress.XtraEditors.TimeEdit();
            this.timeEditDefTo = new DevExpress.XtraEditors.TimeEdit();
            this.lueDefToInputTolerance = new DevExpress.XtraEditors.LookUpEdit();
            this.lueDefToOutputTolerance = new DevExpress.XtraEditors.LookUpEdit();
            this.SuspendLayout();
            this.labelDefFrom.Location = new System.Drawing.Point(8, 11);
            this.labelDefFrom.Text = "Day definition from:";
            this.timeEditDefFrom.Location = new System.Drawing.Point(160, 8);
            this.timeEditDefFrom.Name = "timeEditDefFrom";
            this.timeEditDefFrom.Tag = "DayDefBegin";
            this.timeEditDefFrom.Size = new System.Drawing.Size(100, 20);
            this.lueDefToInputTolerance.Location = new System.Drawing.Point(270, 8);
            this.lueDefToInputTolerance.Name = "lueDefToInputTolerance";
            this.lueDefToInputTolerance.Properties.DisplayMember = "Value";
            this.lueDefToInputTolerance.Properties.ValueMember = "Key";
            this.lueDefToInputTolerance.Size = new System.Drawing.Size(150, 20);
            this.labelDefTo.Location = new System.Drawing.Point(8, 37);
            this.labelDefTo.Text = "Day definition to:";
            this.timeEditDefTo.Location = new System.Drawing.Point(160, 34);
            this.timeEditDefTo.Name = "timeEditDefTo";
            this.timeEditDefTo.Tag = "DayDefEnd";
            this.timeEditDefTo.Size = new System.Drawing.Size(100, 20);
            this.lueDefToOutputTolerance.Location = new System.Drawing.Point(270, 34);
            this.lueDefToOutputTolerance.Name = "lueDefToOutputTolerance";
            this.lueDefToOutputTolerance.Properties.DisplayMember = "Value";
            this.lueDefToOutputTolerance.Properties.ValueMember = "Key";
            this.lueDefToOutputTolerance.Size = new System.Drawing.Size(150, 20);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.labelDefFrom, this.timeEditDefFrom, this.lueDefToInputTolerance, this.labelDefTo, this.timeEditDefTo, this.lueDefToOutputTolerance });
            this.Name = "CalendarDayTypeDefinitionBoundaryControl";
            this.Size = new System.Drawing.Size(600, 78);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl labelDefFrom;
        private DevExpress.XtraEditors.LabelControl labelDefTo;
        internal DevExpress.XtraEditors.TimeEdit timeEditDefFrom;
        internal DevExpress.XtraEditors.TimeEdit timeEditDefTo;
        internal DevExpress.XtraEditors.LookUpEdit lueDefToInputTolerance;
        internal DevExpress.XtraEditors.LookUpEdit lueDefToOutputTolerance;
    }
}
