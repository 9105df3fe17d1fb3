namespace Dratara.Rcp.Presentation.WindowsForms.Views
{
    partial class EmployeeAbsenceDayDetailsControl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.checkShowHideCalendarDays = new DevExpress.XtraBars.BarCheckItem();
            this.checkShowHideAbsenceDays = new DevExpress.XtraBars.BarCheckItem();
            this.btnEditAbsence = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.DateNavigator = new Dratara.Rcp.Presentation.WindowsForms.Views.CustomDateNavigator();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateNavigator)).BeginInit();
            this.SuspendLayout();
            //
            // barManager1
            //
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] { this.bar1 });
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] { this.checkShowHideCalendarDays, this.checkShowHideAbsenceDays, this.btnEditAbsence });
            this.barManager1.MaxItemId = 3;
            //
            // bar1
            //
            this.bar1.BarName = "Tools";
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.checkShowHideCalendarDays),
            new DevExpress.XtraBars.LinkPersistInfo(this.checkShowHideAbsenceDays),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnEditAbsence, true)});
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Tools";
            //
            // checkShowHideCalendarDays
            //
            this.checkShowHideCalendarDays.Caption = "Calendar days";
            this.checkShowHideCalendarDays.Checked = true;
            this.checkShowHideCalendarDays.Id = 0;
            this.checkShowHideCalendarDays.Name = "checkShowHideCalendarDays";
            //
            // checkShowHideAbsenceDays
            //
            this.checkShowHideAbsenceDays.Caption = "Absence days";
            this.checkShowHideAbsenceDays.Checked = true;
            this.checkShowHideAbsenceDays.Id = 1;
            this.checkShowHideAbsenceDays.Name = "checkShowHideAbsenceDays";
            //
            // btnEditAbsence
            //
            this.btnEditAbsence.Caption = "Edit absence";
            this.btnEditAbsence.Id = 2;
            this.btnEditAbsence.Name = "btnEditAbsence";
            //
            // barDockControlTop
            //
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Size = new System.Drawing.Size(226, 29);
            //
            // DateNavigator
            //
            this.DateNavigator.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DateNavigator.HighlightHolidays = false;
            this.DateNavigator.Location = new System.Drawing.Point(0, 29);
            this.DateNavigator.Name = "DateNavigator";
            this.DateNavigator.ShowTodayButton = false;
            this.DateNavigator.Size = new System.Drawing.Size(226, 722);
            this.DateNavigator.TabIndex = 0;
            //
            // EmployeeAbsenceDayDetailsControl
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.DateNavigator);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "EmployeeAbsenceDayDetailsControl";
            this.Size = new System.Drawing.Size(226, 751);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateNavigator)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        public CustomDateNavigator DateNavigator;
        public DevExpress.XtraBars.BarCheckItem checkShowHideCalendarDays;
        public DevExpress.XtraBars.BarCheckItem checkShowHideAbsenceDays;
        public DevExpress.XtraBars.BarButtonItem btnEditAbsence;
    }
}
