using System;
using System.Collections.Generic;
using System.Drawing;

namespace Dratara.Rcp.Presentation.WindowsForms.Views.Standard.Employee.Leave
{
    public class AddSerialLimitOfEmployeeAbcencesView : Dratara.Presentation.WindowsForms.StandardView.Core.EditView,
        Dratara.Rcp.Application.Views.StandardView.IEmployeeLeaveAddSerialAbcencesView,
        Dratara.Rcp.Application.Views.StandardView.IEmployeeLeaveAddSerialAbcencesViewLocalizableElements,
        Dratara.Rcp.Application.Views.StandardView.IEmployeeLeaveAddSerialAbcencesViewEvents
    {
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.SpinEdit spinYear;
        private DevExpress.XtraEditors.SpinEdit spinCountOfDays;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditAbsenceTypes;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_CountOfDays;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_Year;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_AbsenceType;

        private System.ComponentModel.IContainer components = null;

        public AddSerialLimitOfEmployeeAbcencesView()
        {
            InitializeComponent();

            this.spinCountOfDays.Properties.MinValue = 1;
            this.spinCountOfDays.Properties.MaxValue = 366;
            this.spinYear.Properties.MinValue = 2000;
            this.spinYear.Properties.MaxValue = 2199;

            this.spinYear.EditValue = DateTime.Now.Year;
            this.spinCountOfDays.EditValue = 1;

            this.lookUpEditAbsenceTypes.Properties.DisplayMember = "CodeAndName";
            this.lookUpEditAbsenceTypes.Properties.ValueMember = "Code";
            this.lookUpEditAbsenceTypes.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CodeAndName", ""));

            this.spinYear.Click += new EventHandler(spinYear_Click);
            this.lookUpEditAbsenceTypes.Click += new EventHandler(lookUpEditAbsenceTypes_Click);
            this.spinCountOfDays.Click += new EventHandler(spinCountOfDays_Click);
        }

        void spinYear_Click(object sender, EventArgs e)
        {
            HideError();
            HideInfo();
        }
        void lookUpEditAbsenceTypes_Click(object sender, EventArgs e)
        {
            HideError();
            HideInfo();
        }
        void spinCountOfDays_Click(object sender, EventArgs e)
        {
            HideError();
            HideInfo();
        }

        public override void SetCommandState(Dratara.Application.Commands.ICommand command, Dratara.Application.Commands.CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case 2014:

                    this.btnOK.Enabled = commandState == Dratara.Application.Commands.CommandState.Enabled;
                    this.btnOK.Visible = commandState != Dratara.Application.Commands.CommandState.Invisible;
                    break;

                case 1:
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        public string LueAbcenceTypeCaption
        {
            get
            {
                return layoutControlItem_AbsenceType.Text;
            }
            set
            {
                layoutControlItem_AbsenceType.Text = value;
            }
        }

        public string SpinYearCaption
        {
            get
            {
                return layoutControlItem_Year.Text;
            }
            set
            {
                layoutControlItem_Year.Text = value;
            }
        }

        public string SpinCountOfDaysCaption
        {
            get
            {
                return layoutControlItem_CountOfDays.Text;
            }
            set
            {
                layoutControlItem_CountOfDays.Text = value;
            }
        }

        public Rcp.Application.Views.StandardView.IEmployeeLeaveAddSerialAbcencesViewEvents EventsHandler
        {
            get;
            set;
        }

        public void FillControls(List<Rcp.Domain.Entities.AbsenceType> absenceTypes)
        {
            this.lookUpEditAbsenceTypes.Properties.DataSource = absenceTypes;
        }

        public Rcp.Domain.Enumerations.ConfirmationResult ShowConfirmationDialog(string title, string message)
        {
            throw new NotSupportedException();
        }

        public Rcp.Domain.Entities.AbsenceType GetSelectedAbsenceType()
        {
            return this.lookUpEditAbsenceTypes.GetSelectedDataRow() == null ? null : (Rcp.Domain.Entities.AbsenceType)this.lookUpEditAbsenceTypes.GetSelectedDataRow();
        }

        public int GetSelectedYear()
        {
            return this.spinYear.EditValue == null ? 0 : (int)this.spinYear.Value;
        }

        public int GetSelectedCountOfDays()
        {
            return this.spinCountOfDays.EditValue == null ? 0 : (int)this.spinCountOfDays.Value;
        }

        public void OnTestCommand()
        {
            throw new NotSupportedException();
        }

        #region Windows Form Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.spinYear = new DevExpress.XtraEditors.SpinEdit();
            this.spinCountOfDays = new DevExpress.XtraEditors.SpinEdit();
            this.lookUpEditAbsenceTypes = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem_CountOfDays = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_Year = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem_AbsenceType = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).BeginInit();
            this.layoutControlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinYear.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinCountOfDays.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditAbsenceTypes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_CountOfDays)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Year)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_AbsenceType)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.controlIdExtender.SetControlId(this.btnOK, null);
            this.btnOK.Location = new System.Drawing.Point(218, 2);
            // 
            // btnCancel
            // 
            this.controlIdExtender.SetControlId(this.btnCancel, null);
            this.btnCancel.Location = new System.Drawing.Point(308, 2);
            // 
            // layoutControlBase
            // 
            this.layoutControlBase.AllowCustomizationMenu = false;
            this.controlIdExtender.SetControlId(this.layoutControlBase, null);
            this.layoutControlBase.Location = new System.Drawing.Point(0, 110);
            this.layoutControlBase.Size = new System.Drawing.Size(396, 28);
            this.layoutControlBase.Controls.SetChildIndex(this.btnCancel, 0);
            this.layoutControlBase.Controls.SetChildIndex(this.btnOK, 0);
            // 
            // lblError
            // 
            this.lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.lblError.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblError.Appearance.ImageIndex = 0;
            this.lblError.Size = new System.Drawing.Size(396, 20);
            // 
            // layoutControl1
            // 
            this.controlIdExtender.SetControlId(this.layoutControl1, null);
            this.layoutControl1.Controls.Add(this.spinYear);
            this.layoutControl1.Controls.Add(this.spinCountOfDays);
            this.layoutControl1.Controls.Add(this.lookUpEditAbsenceTypes);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 20);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(396, 90);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // spinYear
            // 
            this.controlIdExtender.SetControlId(this.spinYear, null);
            this.spinYear.EditValue = new decimal(new int[] {
            1901,
            0,
            0,
            0});
            this.spinYear.Location = new System.Drawing.Point(79, 28);
            this.spinYear.Name = "spinYear";
            this.spinYear.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinYear.Properties.Mask.EditMask = "d";
            this.spinYear.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinYear.Properties.MaxLength = 4;
            this.spinYear.Properties.MaxValue = new decimal(new int[] {
            2099,
            0,
            0,
            0});
            this.spinYear.Properties.MinValue = new decimal(new int[] {
            1901,
            0,
            0,
            0});
            this.spinYear.Size = new System.Drawing.Size(313, 20);
            this.spinYear.StyleController = this.layoutControl1;
            this.spinYear.TabIndex = 6;
            // 
            // spinCountOfDays
            // 
            this.controlIdExtender.SetControlId(this.spinCountOfDays, null);
            this.spinCountOfDays.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinCountOfDays.Location = new System.Drawing.Point(79, 52);
            this.spinCountOfDays.Name = "spinCountOfDays";
            this.spinCountOfDays.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinCountOfDays.Properties.Mask.EditMask = "d";
            this.spinCountOfDays.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinCountOfDays.Properties.MaxLength = 3;
            this.spinCountOfDays.Properties.MaxValue = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.spinCountOfDays.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinCountOfDays.Size = new System.Drawing.Size(313, 20);
            this.spinCountOfDays.StyleController = this.layoutControl1;
            this.spinCountOfDays.TabIndex = 5;
            // 
            // lookUpEditAbsenceTypes
            // 
            this.controlIdExtender.SetControlId(this.lookUpEditAbsenceTypes, null);
            this.lookUpEditAbsenceTypes.Location = new System.Drawing.Point(79, 4);
            this.lookUpEditAbsenceTypes.Name = "lookUpEditAbsenceTypes";
            this.lookUpEditAbsenceTypes.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEditAbsenceTypes.Size = new System.Drawing.Size(313, 20);
            this.lookUpEditAbsenceTypes.StyleController = this.layoutControl1;
            this.lookUpEditAbsenceTypes.TabIndex = 4;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem_CountOfDays,
            this.layoutControlItem_Year,
            this.emptySpaceItem1,
            this.layoutControlItem_AbsenceType});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroup1.Size = new System.Drawing.Size(396, 90);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem_CountOfDays
            // 
            this.layoutControlItem_CountOfDays.Control = this.spinCountOfDays;
            this.layoutControlItem_CountOfDays.CustomizationFormText = "Count of days:";
            this.layoutControlItem_CountOfDays.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem_CountOfDays.Name = "layoutControlItem_CountOfDays";
            this.layoutControlItem_CountOfDays.Size = new System.Drawing.Size(392, 24);
            this.layoutControlItem_CountOfDays.Text = "Count of days:";
            this.layoutControlItem_CountOfDays.TextSize = new System.Drawing.Size(72, 13);
            // 
            // layoutControlItem_Year
            // 
            this.layoutControlItem_Year.Control = this.spinYear;
            this.layoutControlItem_Year.CustomizationFormText = "Year:";
            this.layoutControlItem_Year.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem_Year.Name = "layoutControlItem_Year";
            this.layoutControlItem_Year.Size = new System.Drawing.Size(392, 24);
            this.layoutControlItem_Year.Text = "Year:";
            this.layoutControlItem_Year.TextSize = new System.Drawing.Size(72, 13);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 72);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(392, 14);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem_AbsenceType
            // 
            this.layoutControlItem_AbsenceType.Control = this.lookUpEditAbsenceTypes;
            this.layoutControlItem_AbsenceType.CustomizationFormText = "Abcence type:";
            this.layoutControlItem_AbsenceType.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem_AbsenceType.Name = "layoutControlItem_AbsenceType";
            this.layoutControlItem_AbsenceType.Size = new System.Drawing.Size(392, 24);
            this.layoutControlItem_AbsenceType.Text = "Abcence type:";
            this.layoutControlItem_AbsenceType.TextSize = new System.Drawing.Size(72, 13);
            // 
            // AddSerialLimitOfEmployeeAbcencesView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Controls.Add(this.layoutControl1);
            this.Name = "AddSerialLimitOfEmployeeAbcencesView";
            this.Size = new System.Drawing.Size(396, 138);
            this.Controls.SetChildIndex(this.lblError, 0);
            this.Controls.SetChildIndex(this.layoutControlBase, 0);
            this.Controls.SetChildIndex(this.layoutControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).EndInit();
            this.layoutControlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spinYear.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinCountOfDays.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditAbsenceTypes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_CountOfDays)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Year)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_AbsenceType)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
