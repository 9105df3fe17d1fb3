namespace Dratara.Rcp.Presentation.WindowsForms.Views
{
    partial class NumberFactorValueEditControl
    {
        private void InitializeComponent()
        {
            this.labelValue = new DevExpress.XtraEditors.LabelControl();
            this.labelHexValue = new DevExpress.XtraEditors.LabelControl();
            this.textEditValue = new DevExpress.XtraEditors.TextEdit();
            this.textEditHexValue = new DevExpress.XtraEditors.TextEdit();
            this.btnReadFromReader = new DevExpress.XtraEditors.SimpleButton();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider();
            this.SuspendLayout();
            this.labelValue.Location = new System.Drawing.Point(8, 11);
            this.labelValue.Text = "Card number:";
            this.textEditValue.Location = new System.Drawing.Point(120, 8);
            this.textEditValue.Name = "textEditValue";
            this.textEditValue.Size = new System.Drawing.Size(160, 20);
            this.textEditValue.Tag = "Value";
            this.textEditValue.EditValueChanged += new System.EventHandler(this.textEditValue_EditValueChanged);
            this.btnReadFromReader.Location = new System.Drawing.Point(290, 6);
            this.btnReadFromReader.Name = "btnReadFromReader";
            this.btnReadFromReader.Size = new System.Drawing.Size(110, 23);
            this.btnReadFromReader.Text = "Read from reader";
            this.btnReadFromReader.Click += new System.EventHandler(this.btnReadFromReader_Click);
            this.labelHexValue.Location = new System.Drawing.Point(8, 40);
            this.labelHexValue.Text = "Hexadecimal:";
            this.textEditHexValue.Location = new System.Drawing.Point(120, 37);
            this.textEditHexValue.Name = "textEditHexValue";
            this.textEditHexValue.Properties.ReadOnly = true;
            this.textEditHexValue.Size = new System.Drawing.Size(160, 20);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.labelValue, this.textEditValue, this.btnReadFromReader, this.labelHexValue, this.textEditHexValue });
            this.Name = "NumberFactorValueEditControl";
            this.Size = new System.Drawing.Size(406, 89);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl labelValue;
        private DevExpress.XtraEditors.LabelControl labelHexValue;
        private DevExpress.XtraEditors.TextEdit textEditValue;
        private DevExpress.XtraEditors.TextEdit textEditHexValue;
        private DevExpress.XtraEditors.SimpleButton btnReadFromReader;
        private System.Windows.Forms.ErrorProvider errorProvider1;
    }
}
