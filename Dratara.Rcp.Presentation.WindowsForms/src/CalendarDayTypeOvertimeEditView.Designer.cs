using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
namespace Dratara.Rcp.Presentation.WindowsForms.Views
{
    partial class CalendarDayTypeOvertimeEditView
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CalendarDayTypeOvertimeEditView));
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.cmbOvertimeCountType = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.timeEditTo = new DevExpress.XtraEditors.TimeEdit();
            this.timeEditFrom = new DevExpress.XtraEditors.TimeEdit();
            this.lueAttendanceTypes = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControlCalendarDayType1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemAttendanceType = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemFrom = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemOvertimeCountType = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemTo = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem9 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).BeginInit();
            this.layoutControlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbOvertimeCountType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEditTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEditFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueAttendanceTypes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlCalendarDayType1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAttendanceType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemOvertimeCountType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.controlIdExtender.SetControlId(this.btnOK, null);
            this.btnOK.Location = new System.Drawing.Point(253, 2);
            // 
            // btnCancel
            // 
            this.controlIdExtender.SetControlId(this.btnCancel, null);
            this.btnCancel.Location = new System.Drawing.Point(343, 2);
            // 
            // layoutControlBase
            // 
            this.layoutControlBase.AllowCustomizationMenu = false;
            this.controlIdExtender.SetControlId(this.layoutControlBase, null);
            this.layoutControlBase.Location = new System.Drawing.Point(0, 162);
            this.layoutControlBase.Size = new System.Drawing.Size(431, 28);
            this.layoutControlBase.Controls.SetChildIndex(this.btnCancel, 0);
            this.layoutControlBase.Controls.SetChildIndex(this.btnOK, 0);
            // 
            // lblError
            // 
            this.lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.lblError.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblError.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblError.Appearance.Image")));
            this.lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblError.Appearance.ImageIndex = 0;
            this.lblError.Size = new System.Drawing.Size(431, 20);
            // 
            // layoutControl2
            // 
            this.controlIdExtender.SetControlId(this.layoutControl2, null);
            this.layoutControl2.Controls.Add(this.cmbOvertimeCountType);
            this.layoutControl2.Controls.Add(this.timeEditTo);
            this.layoutControl2.Controls.Add(this.timeEditFrom);
            this.layoutControl2.Controls.Add(this.lueAttendanceTypes);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 20);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlCalendarDayType1;
            this.layoutControl2.Size = new System.Drawing.Size(431, 142);
            this.layoutControl2.TabIndex = 1;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // cmbOvertimeCountType
            // 
            this.controlIdExtender.SetControlId(this.cmbOvertimeCountType, "cmbOvertimeCountType");
            this.cmbOvertimeCountType.Location = new System.Drawing.Point(124, 32);
            this.cmbOvertimeCountType.Name = "cmbOvertimeCountType";
            this.cmbOvertimeCountType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbOvertimeCountType.Size = new System.Drawing.Size(303, 20);
            this.cmbOvertimeCountType.StyleController = this.layoutControl2;
            this.cmbOvertimeCountType.TabIndex = 7;
            this.cmbOvertimeCountType.Tag = "OvertimeCountType";
            // 
            // timeEditTo
            // 
            this.controlIdExtender.SetControlId(this.timeEditTo, "timeEditTo");
            this.timeEditTo.EditValue = new System.DateTime(2014, 2, 21, 0, 0, 0, 0);
            this.timeEditTo.Location = new System.Drawing.Point(124, 88);
            this.timeEditTo.Name = "timeEditTo";
            this.timeEditTo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.timeEditTo.Properties.Appearance.Options.UseFont = true;
            this.timeEditTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeEditTo.Properties.EditValueChangedDelay = 5000;
            this.timeEditTo.Properties.Mask.EditMask = "HH:mm";
            this.timeEditTo.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.timeEditTo.Size = new System.Drawing.Size(303, 20);
            this.timeEditTo.StyleController = this.layoutControl2;
            this.timeEditTo.TabIndex = 6;
            this.timeEditTo.Tag = "To";
            // 
            // timeEditFrom
            // 
            this.controlIdExtender.SetControlId(this.timeEditFrom, "timeEditFrom");
            this.timeEditFrom.EditValue = new System.DateTime(2014, 2, 21, 0, 0, 0, 0);
            this.timeEditFrom.Location = new System.Drawing.Point(124, 60);
            this.timeEditFrom.Name = "timeEditFrom";
            this.timeEditFrom.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.timeEditFrom.Properties.Appearance.Options.UseFont = true;
            this.timeEditFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeEditFrom.Properties.EditValueChangedDelay = 5000;
            this.timeEditFrom.Properties.Mask.EditMask = "HH:mm";
            this.timeEditFrom.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.timeEditFrom.Size = new System.Drawing.Size(303, 20);
            this.timeEditFrom.StyleController = this.layoutControl2;
            this.timeEditFrom.TabIndex = 5;
            this.timeEditFrom.Tag = "From";
            // 
            // lueAttendanceTypes
            // 
            this.controlIdExtender.SetControlId(this.lueAttendanceTypes, "lueAttendanceTypes");
            this.lueAttendanceTypes.Location = new System.Drawing.Point(124, 4);
            this.lueAttendanceTypes.Name = "lueAttendanceTypes";
            this.lueAttendanceTypes.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueAttendanceTypes.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CodeAndName", "CodeAndName")});
            this.lueAttendanceTypes.Properties.DisplayMember = "CodeAndName";
            this.lueAttendanceTypes.Properties.ShowHeader = false;
            this.lueAttendanceTypes.Properties.ValueMember = "ID";
            this.lueAttendanceTypes.Size = new System.Drawing.Size(303, 20);
            this.lueAttendanceTypes.StyleController = this.layoutControl2;
            this.lueAttendanceTypes.TabIndex = 4;
            this.lueAttendanceTypes.Tag = "AttendanceType";
            // 
            // layoutControlCalendarDayType1
            // 
            this.layoutControlCalendarDayType1.CustomizationFormText = "layoutControlCalendarDayType1";
            this.layoutControlCalendarDayType1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlCalendarDayType1.GroupBordersVisible = false;
            this.layoutControlCalendarDayType1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemAttendanceType,
            this.itemFrom,
            this.itemOvertimeCountType,
            this.itemTo});
            this.layoutControlCalendarDayType1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlCalendarDayType1.Name = "layoutControlCalendarDayType1";
            this.layoutControlCalendarDayType1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlCalendarDayType1.Size = new System.Drawing.Size(431, 142);
            this.layoutControlCalendarDayType1.Text = "layoutControlCalendarDayType1";
            this.layoutControlCalendarDayType1.TextVisible = false;
            // 
            // itemAttendanceType
            // 
            this.itemAttendanceType.Control = this.lueAttendanceTypes;
            this.itemAttendanceType.CustomizationFormText = "itemAttendanceType";
            this.itemAttendanceType.Location = new System.Drawing.Point(0, 0);
            this.itemAttendanceType.Name = "itemAttendanceType";
            this.itemAttendanceType.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemAttendanceType.Size = new System.Drawing.Size(431, 28);
            this.itemAttendanceType.Text = "itemAttendanceType";
            this.itemAttendanceType.TextSize = new System.Drawing.Size(117, 13);
            // 
            // itemFrom
            // 
            this.itemFrom.Control = this.timeEditFrom;
            this.itemFrom.CustomizationFormText = "itemFrom";
            this.itemFrom.Location = new System.Drawing.Point(0, 56);
            this.itemFrom.Name = "itemFrom";
            this.itemFrom.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemFrom.Size = new System.Drawing.Size(431, 28);
            this.itemFrom.Text = "itemFrom";
            this.itemFrom.TextSize = new System.Drawing.Size(117, 13);
            // 
            // itemOvertimeCountType
            // 
            this.itemOvertimeCountType.Control = this.cmbOvertimeCountType;
            this.itemOvertimeCountType.CustomizationFormText = "itemOvertimeCountType";
            this.itemOvertimeCountType.Location = new System.Drawing.Point(0, 28);
            this.itemOvertimeCountType.Name = "itemOvertimeCountType";
            this.itemOvertimeCountType.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemOvertimeCountType.Size = new System.Drawing.Size(431, 28);
            this.itemOvertimeCountType.Text = "itemOvertimeCountType";
            this.itemOvertimeCountType.TextSize = new System.Drawing.Size(117, 13);
            // 
            // itemTo
            // 
            this.itemTo.Control = this.timeEditTo;
            this.itemTo.CustomizationFormText = "itemTo";
            this.itemTo.Location = new System.Drawing.Point(0, 84);
            this.itemTo.Name = "itemTo";
            this.itemTo.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemTo.Size = new System.Drawing.Size(431, 58);
            this.itemTo.Text = "itemTo";
            this.itemTo.TextSize = new System.Drawing.Size(117, 13);
            // 
            // emptySpaceItem9
            // 
            this.emptySpaceItem9.AllowHotTrack = false;
            this.emptySpaceItem9.CustomizationFormText = "emptySpaceItem9";
            this.emptySpaceItem9.Location = new System.Drawing.Point(0, 48);
            this.emptySpaceItem9.Name = "emptySpaceItem9";
            this.emptySpaceItem9.Size = new System.Drawing.Size(799, 80);
            this.emptySpaceItem9.Text = "emptySpaceItem9";
            this.emptySpaceItem9.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.layoutControlItem11.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem11.CustomizationFormText = "CalendarDayType information reference:";
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(460, 24);
            this.layoutControlItem11.Text = "CalendarDayType information reference:";
            this.layoutControlItem11.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem11.TextSize = new System.Drawing.Size(160, 13);
            this.layoutControlItem11.TextToControlDistance = 5;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.layoutControlItem10.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem10.CustomizationFormText = "CalendarDayType external identifier:";
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(460, 24);
            this.layoutControlItem10.Text = "CalendarDayType external identifier:";
            this.layoutControlItem10.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem10.TextSize = new System.Drawing.Size(160, 13);
            this.layoutControlItem10.TextToControlDistance = 5;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem9";
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 48);
            this.emptySpaceItem3.Name = "emptySpaceItem9";
            this.emptySpaceItem3.Size = new System.Drawing.Size(799, 80);
            this.emptySpaceItem3.Text = "emptySpaceItem9";
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.layoutControlItem9.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem9.CustomizationFormText = "CalendarDayType information reference:";
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem9.Name = "layoutControlItem11";
            this.layoutControlItem9.Size = new System.Drawing.Size(460, 24);
            this.layoutControlItem9.Text = "CalendarDayType information reference:";
            this.layoutControlItem9.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem9.TextSize = new System.Drawing.Size(160, 13);
            this.layoutControlItem9.TextToControlDistance = 5;
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.layoutControlItem12.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem12.CustomizationFormText = "CalendarDayType external identifier:";
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem12.Name = "layoutControlItem10";
            this.layoutControlItem12.Size = new System.Drawing.Size(460, 24);
            this.layoutControlItem12.Text = "CalendarDayType external identifier:";
            this.layoutControlItem12.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem12.TextSize = new System.Drawing.Size(160, 13);
            this.layoutControlItem12.TextToControlDistance = 5;
            // 
            // CalendarDayTypeOvertimeEditView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Controls.Add(this.layoutControl2);
            this.Name = "CalendarDayTypeOvertimeEditView";
            this.Size = new System.Drawing.Size(431, 190);
            this.Controls.SetChildIndex(this.layoutControlBase, 0);
            this.Controls.SetChildIndex(this.lblError, 0);
            this.Controls.SetChildIndex(this.layoutControl2, 0);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).EndInit();
            this.layoutControlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbOvertimeCountType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEditTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEditFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueAttendanceTypes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlCalendarDayType1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAttendanceType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemFrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemOvertimeCountType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private LayoutControl layoutControl2;
        private LayoutControlGroup layoutControlCalendarDayType1;
        private EmptySpaceItem emptySpaceItem9;
        private LayoutControlItem layoutControlItem11;
        private LayoutControlItem layoutControlItem10;
        private EmptySpaceItem emptySpaceItem3;
        private LayoutControlItem layoutControlItem9;
        private LayoutControlItem layoutControlItem12;
        private TimeEdit timeEditTo;
        private TimeEdit timeEditFrom;
        private LookUpEdit lueAttendanceTypes;
        private LayoutControlItem itemAttendanceType;
        private LayoutControlItem itemFrom;
        private LayoutControlItem itemTo;
        private ImageComboBoxEdit cmbOvertimeCountType;
        private LayoutControlItem itemOvertimeCountType;
    }
}
