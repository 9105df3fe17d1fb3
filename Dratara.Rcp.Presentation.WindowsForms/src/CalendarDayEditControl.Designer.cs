namespace Dratara.Rcp.Presentation.WindowsForms.Views
{
    partial class CalendarDayEditControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.menuSelection = new DevExpress.XtraBars.BarSubItem();
            this.btnSelectAll = new DevExpress.XtraBars.BarButtonItem();
            this.btnSelectFromMondayToFriday = new DevExpress.XtraBars.BarButtonItem();
            this.btnSelectWeekends = new DevExpress.XtraBars.BarButtonItem();
            this.btnSelectByRule = new DevExpress.XtraBars.BarButtonItem();
            this.btnClearSelection = new DevExpress.XtraBars.BarButtonItem();
            this.menuHolidays = new DevExpress.XtraBars.BarSubItem();
            this.btnInsertPolishHolidays = new DevExpress.XtraBars.BarButtonItem();
            this.btnInsertEnglandHolidays = new DevExpress.XtraBars.BarButtonItem();
            this.btnInsertItalianHolidays = new DevExpress.XtraBars.BarButtonItem();
            this.btnInsertSerbianHolidays = new DevExpress.XtraBars.BarButtonItem();
            this.btnInsertUkrainianHolidays = new DevExpress.XtraBars.BarButtonItem();
            this.btnInsertSlovakianHolidays = new DevExpress.XtraBars.BarButtonItem();
            this.btnInsertCroatianHolidays = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.DateNavigator = new Dratara.Rcp.Presentation.WindowsForms.Views.CustomDateNavigator();
            this.xtraScrollableControl1 = new DevExpress.XtraEditors.XtraScrollableControl();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateNavigator)).BeginInit();
            this.xtraScrollableControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.menuSelection,
            this.btnSelectAll,
            this.btnSelectFromMondayToFriday,
            this.btnSelectWeekends,
            this.btnClearSelection,
            this.menuHolidays,
            this.btnInsertPolishHolidays,
            this.btnInsertEnglandHolidays,
            this.btnSelectByRule,
            this.btnInsertItalianHolidays,
            this.btnInsertSerbianHolidays,
            this.btnInsertUkrainianHolidays,
            this.btnInsertSlovakianHolidays,
            this.btnInsertCroatianHolidays});
            this.barManager1.MaxItemId = 20;
            // 
            // bar1
            // 
            this.bar1.BarName = "Tools";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.menuSelection),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnClearSelection),
            new DevExpress.XtraBars.LinkPersistInfo(this.menuHolidays, true)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.DrawBorder = false;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Tools";
            // 
            // menuSelection
            // 
            this.menuSelection.Caption = "Select days";
            this.menuSelection.Id = 4;
            this.menuSelection.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSelectAll),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSelectFromMondayToFriday),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSelectWeekends),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSelectByRule, true)});
            this.menuSelection.Name = "menuSelection";
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.Caption = "All";
            this.btnSelectAll.Id = 5;
            this.btnSelectAll.Name = "btnSelectAll";
            // 
            // btnSelectFromMondayToFriday
            // 
            this.btnSelectFromMondayToFriday.Caption = "Mon-Fri";
            this.btnSelectFromMondayToFriday.Id = 6;
            this.btnSelectFromMondayToFriday.Name = "btnSelectFromMondayToFriday";
            // 
            // btnSelectWeekends
            // 
            this.btnSelectWeekends.Caption = "Weekends (Sat, Sun)";
            this.btnSelectWeekends.Id = 7;
            this.btnSelectWeekends.Name = "btnSelectWeekends";
            // 
            // btnSelectByRule
            // 
            this.btnSelectByRule.Caption = "By rule...";
            this.btnSelectByRule.Id = 14;
            this.btnSelectByRule.Name = "btnSelectByRule";
            // 
            // btnClearSelection
            // 
            this.btnClearSelection.Caption = "Clear selection";
            this.btnClearSelection.Id = 8;
            this.btnClearSelection.Name = "btnClearSelection";
            // 
            // menuHolidays
            // 
            this.menuHolidays.Caption = "Insert holidays";
            this.menuHolidays.Id = 10;
            this.menuHolidays.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnInsertPolishHolidays),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnInsertEnglandHolidays),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnInsertItalianHolidays),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnInsertSerbianHolidays),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnInsertUkrainianHolidays),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnInsertSlovakianHolidays),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnInsertCroatianHolidays)});
            this.menuHolidays.Name = "menuHolidays";
            // 
            // btnInsertPolishHolidays
            // 
            this.btnInsertPolishHolidays.Caption = "Polish";
            this.btnInsertPolishHolidays.Id = 11;
            this.btnInsertPolishHolidays.Name = "btnInsertPolishHolidays";
            // 
            // btnInsertEnglandHolidays
            // 
            this.btnInsertEnglandHolidays.Caption = "England and Wales";
            this.btnInsertEnglandHolidays.Enabled = false;
            this.btnInsertEnglandHolidays.Id = 12;
            this.btnInsertEnglandHolidays.Name = "btnInsertEnglandHolidays";
            this.btnInsertEnglandHolidays.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // btnInsertItalianHolidays
            // 
            this.btnInsertItalianHolidays.Caption = "Italian";
            this.btnInsertItalianHolidays.Id = 15;
            this.btnInsertItalianHolidays.Name = "btnInsertItalianHolidays";
            // 
            // btnInsertSerbianHolidays
            // 
            this.btnInsertSerbianHolidays.Caption = "Serbian";
            this.btnInsertSerbianHolidays.Id = 16;
            this.btnInsertSerbianHolidays.Name = "btnInsertSerbianHolidays";
            // 
            // btnInsertUkrainianHolidays
            // 
            this.btnInsertUkrainianHolidays.Caption = "Ukrainian";
            this.btnInsertUkrainianHolidays.Id = 17;
            this.btnInsertUkrainianHolidays.Name = "btnInsertUkrainianHolidays";
            // 
            // btnInsertSlovakianHolidays
            // 
            this.btnInsertSlovakianHolidays.Caption = "Slovakian";
            this.btnInsertSlovakianHolidays.Id = 18;
            this.btnInsertSlovakianHolidays.Name = "btnInsertSlovakianHolidays";
            this.btnInsertSlovakianHolidays.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // btnInsertCroatianHolidays
            // 
            this.btnInsertCroatianHolidays.Caption = "Croatian";
            this.btnInsertCroatianHolidays.Id = 19;
            this.btnInsertCroatianHolidays.Name = "btnInsertCroatianHolidays";
            this.btnInsertCroatianHolidays.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(943, 29);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 425);
            this.barDockControlBottom.Size = new System.Drawing.Size(943, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 29);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 396);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(943, 29);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 396);
            // 
            // DateNavigator
            // 
            this.DateNavigator.AppearanceCalendar.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.DateNavigator.AppearanceCalendar.Options.UseFont = true;
            this.DateNavigator.AppearanceCalendar.Options.UseTextOptions = true;
            this.DateNavigator.AppearanceCalendar.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.DateNavigator.AppearanceHeader.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.DateNavigator.AppearanceHeader.Options.UseFont = true;
            this.DateNavigator.AppearanceHeader.Options.UseTextOptions = true;
            this.DateNavigator.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.DateNavigator.BoldAppointmentDates = false;
            this.DateNavigator.DateTime = new System.DateTime(2014, 12, 31, 0, 0, 0, 0);
            this.DateNavigator.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DateNavigator.EndDate = new System.DateTime(2014, 1, 1, 0, 0, 0, 0);
            this.DateNavigator.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.DateNavigator.HighlightHolidays = false;
            this.DateNavigator.HotDate = null;
            this.DateNavigator.IsContinuousCalendar = false;
            this.DateNavigator.Location = new System.Drawing.Point(0, 0);
            this.DateNavigator.LookAndFeel.SkinName = "Visual Studio 2013 Dark";
            this.DateNavigator.Name = "DateNavigator";
            this.DateNavigator.ShowTodayButton = false;
            this.DateNavigator.ShowWeekNumbers = false;
            this.DateNavigator.Size = new System.Drawing.Size(943, 396);
            this.DateNavigator.StartDate = new System.DateTime(2014, 12, 31, 0, 0, 0, 0);
            this.DateNavigator.TabIndex = 5;
            this.DateNavigator.SizeChanged += DateNavigatorSizeChanged;
            // 
            // xtraScrollableControl1
            // 
            this.xtraScrollableControl1.Controls.Add(this.DateNavigator);
            this.xtraScrollableControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraScrollableControl1.InvertTouchScroll = true;
            this.xtraScrollableControl1.Location = new System.Drawing.Point(0, 29);
            this.xtraScrollableControl1.Name = "xtraScrollableControl1";
            this.xtraScrollableControl1.ScrollBarSmallChange = 2;
            this.xtraScrollableControl1.Size = new System.Drawing.Size(943, 396);
            this.xtraScrollableControl1.TabIndex = 10;
            // 
            // CalendarDayEditControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.xtraScrollableControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "CalendarDayEditControl";
            this.Size = new System.Drawing.Size(943, 425);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateNavigator)).EndInit();
            this.xtraScrollableControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        public CustomDateNavigator DateNavigator;
        public DevExpress.XtraBars.BarButtonItem btnSelectAll;
        public DevExpress.XtraBars.BarButtonItem btnSelectFromMondayToFriday;
        public DevExpress.XtraBars.BarButtonItem btnSelectWeekends;
        public DevExpress.XtraBars.BarButtonItem btnClearSelection;
        public DevExpress.XtraBars.BarButtonItem btnSelectByRule;
        public DevExpress.XtraBars.BarSubItem menuHolidays;
        public DevExpress.XtraBars.BarSubItem menuSelection;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl1;
        public DevExpress.XtraBars.BarButtonItem btnInsertPolishHolidays;
        public DevExpress.XtraBars.BarButtonItem btnInsertEnglandHolidays;
        public DevExpress.XtraBars.BarButtonItem btnInsertItalianHolidays;
        public DevExpress.XtraBars.BarButtonItem btnInsertSerbianHolidays;
        public DevExpress.XtraBars.BarButtonItem btnInsertUkrainianHolidays;
        public DevExpress.XtraBars.BarButtonItem btnInsertSlovakianHolidays;
        public DevExpress.XtraBars.BarButtonItem btnInsertCroatianHolidays;
    }
}
