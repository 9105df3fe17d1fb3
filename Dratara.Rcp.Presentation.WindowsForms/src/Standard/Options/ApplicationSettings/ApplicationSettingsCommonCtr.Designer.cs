namespace Dratara.Rcp.Presentation.WindowsForms.Views.Standard.Options.ApplicationSettings {
    partial class ApplicationSettingsCommonCtr {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.chxWinterSummerTime = new DevExpress.XtraEditors.CheckEdit();
            this.chxCheckUpdatesBeforeStart = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroupCommonSettings = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemWinterSummerTime = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chxWinterSummerTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxCheckUpdatesBeforeStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupCommonSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemWinterSummerTime)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.chxWinterSummerTime);
            this.layoutControl1.Controls.Add(this.chxCheckUpdatesBeforeStart);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(452, 197);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // chxWinterSummerTime
            // 
            this.chxWinterSummerTime.Location = new System.Drawing.Point(9, 47);
            this.chxWinterSummerTime.Name = "chxWinterSummerTime";
            this.chxWinterSummerTime.Properties.Caption = "Winter Summer Time";
            this.chxWinterSummerTime.Size = new System.Drawing.Size(434, 15);
            this.chxWinterSummerTime.StyleController = this.layoutControl1;
            this.chxWinterSummerTime.TabIndex = 5;
            this.chxWinterSummerTime.Tag = "chxWinterSummerTime";
            // 
            // chxCheckUpdatesBeforeStart
            // 
            this.chxCheckUpdatesBeforeStart.Location = new System.Drawing.Point(9, 28);
            this.chxCheckUpdatesBeforeStart.Name = "chxCheckUpdatesBeforeStart";
            this.chxCheckUpdatesBeforeStart.Properties.Caption = "Check updates before start";
            this.chxCheckUpdatesBeforeStart.Size = new System.Drawing.Size(434, 15);
            this.chxCheckUpdatesBeforeStart.StyleController = this.layoutControl1;
            this.chxCheckUpdatesBeforeStart.TabIndex = 4;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroupCommonSettings});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroup1.Size = new System.Drawing.Size(452, 197);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlGroupCommonSettings
            // 
            this.layoutControlGroupCommonSettings.CustomizationFormText = "Common settings";
            this.layoutControlGroupCommonSettings.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItemWinterSummerTime});
            this.layoutControlGroupCommonSettings.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupCommonSettings.Name = "layoutControlGroupCommonSettings";
            this.layoutControlGroupCommonSettings.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroupCommonSettings.Size = new System.Drawing.Size(448, 193);
            this.layoutControlGroupCommonSettings.Text = "Common settings";
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.chxCheckUpdatesBeforeStart;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(438, 19);
            this.layoutControlItem1.Text = "layoutControlItem1";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextToControlDistance = 0;
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItemWinterSummerTime
            // 
            this.layoutControlItemWinterSummerTime.Control = this.chxWinterSummerTime;
            this.layoutControlItemWinterSummerTime.CustomizationFormText = "layoutControlItemWinterSummerTime";
            this.layoutControlItemWinterSummerTime.Location = new System.Drawing.Point(0, 19);
            this.layoutControlItemWinterSummerTime.Name = "layoutControlItemWinterSummerTime";
            this.layoutControlItemWinterSummerTime.Size = new System.Drawing.Size(438, 145);
            this.layoutControlItemWinterSummerTime.Text = "layoutControlItemWinterSummerTime";
            this.layoutControlItemWinterSummerTime.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemWinterSummerTime.TextToControlDistance = 0;
            this.layoutControlItemWinterSummerTime.TextVisible = false;
            // 
            // ApplicationSettingsCommonCtr
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "ApplicationSettingsCommonCtr";
            this.Size = new System.Drawing.Size(452, 197);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chxWinterSummerTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxCheckUpdatesBeforeStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupCommonSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemWinterSummerTime)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.CheckEdit chxCheckUpdatesBeforeStart;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupCommonSettings;
        private DevExpress.XtraEditors.CheckEdit chxWinterSummerTime;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemWinterSummerTime;
    }
}
