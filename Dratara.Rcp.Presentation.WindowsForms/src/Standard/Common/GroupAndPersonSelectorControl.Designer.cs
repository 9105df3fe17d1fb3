namespace Dratara.Rcp.Presentation.WindowsForms.Views.Standard.Common
{
    partial class GroupAndPersonSelectorControl
    {
        private void InitializeComponent()
        {
            this.radioGroupWho = new DevExpress.XtraEditors.RadioGroup();
            this.checkedComboObjects = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.SuspendLayout();
            this.radioGroupWho.Location = new System.Drawing.Point(4, 4);
            this.radioGroupWho.Name = "radioGroupWho";
            this.radioGroupWho.Properties.Columns = 2;
            this.radioGroupWho.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
                new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "Employees"),
                new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Groups") });
            this.radioGroupWho.SelectedIndex = 0;
            this.radioGroupWho.Size = new System.Drawing.Size(250, 25);
            this.radioGroupWho.SelectedIndexChanged += new System.EventHandler(this.radioGroupWho_SelectedIndexChanged);
            this.checkedComboObjects.Location = new System.Drawing.Point(4, 36);
            this.checkedComboObjects.Name = "checkedComboObjects";
            this.checkedComboObjects.Size = new System.Drawing.Size(250, 20);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.radioGroupWho, this.checkedComboObjects });
            this.Name = "GroupAndPersonSelectorControl";
            this.Size = new System.Drawing.Size(265, 70);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.RadioGroup radioGroupWho;
        private DevExpress.XtraEditors.CheckedComboBoxEdit checkedComboObjects;
    }
}
