/*
 * Displays a list of EmployeeLeave records in a grid inside a fixed tool window centered on its
 * parent. The constructor only stores the list. Columns are built and the list is bound when the
 * form's Load event fires. Because InitGridColumns reads the caption properties at that moment,
 * callers must set them between construction and showing the form, or the columns get null
 * captions.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Rcp.Domain.Entities;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Dratara.Rcp.Presentation.WindowsForms.Views
{
    public class ListOfHistoricalLeavesForm : XtraForm
    {
        public string GridColumnAbsenceTypeColorCaption { get; set; }
        public string GridColumnAbsenceTypeCodeCaption { get; set; }
        public string GridColumnAbsenceTypeNameCaption { get; set; }
        public string GridColumnDayCountCaption { get; set; }
        public string GridColumnLeftFromPreviousCaption { get; set; }
        public string GridColumnUsedCaption { get; set; }
        public string GridColumnRemainingCaption { get; set; }
        public string GridColumnIncludeIntoWorkingHoursCaption { get; set; }
        public string GridColumnYearCaption { get; set; }

        private IList<EmployeeLeave> source;
        private LayoutControl layoutControl1;
        private GridControl gridControl;
        private GridView gridView;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlItem layoutControlItem1;
        private IContainer components = null;

        public ListOfHistoricalLeavesForm(IList<EmployeeLeave> inputSource)
        {
            InitializeComponent();
            source = inputSource;
        }

        private void ListOfHistoricalLeavesForm_Load(object sender, EventArgs e)
        {
            // Columns are created before the data source is assigned, so the bound list is shown
            // through the columns defined here.
            InitGridColumns();

            // Wrapping the assignment in BeginUpdate and EndUpdate lets the grid refresh once
            // after binding.
            gridControl.BeginUpdate();
            gridControl.DataSource = source;
            gridControl.EndUpdate();
        }

        private void InitGridColumns()
        {
            // Clearing first keeps a repeated call from adding a second set of columns.
            gridView.Columns.Clear();
            // Only the year and leave type code columns are fixed width; the others start at the
            // widths given here.
            AddColumnToGrid(GridControlHelper.CreateColumn("Year", 1).Caption(GridColumnYearCaption).FixedWidth().Width(60));
            AddColumnToGrid(GridControlHelper.CreateColumn("LeaveTypeCode", 2).Caption(GridColumnAbsenceTypeCodeCaption).FixedWidth().Width(60));
            AddColumnToGrid(GridControlHelper.CreateColumn("LeaveTypeName", 3).Caption(GridColumnAbsenceTypeNameCaption).Width(200));
            AddColumnToGrid(GridControlHelper.CreateColumn("PreviousYearLeaveDayCount", 3).Caption(GridColumnLeftFromPreviousCaption).Width(100));
            AddColumnToGrid(GridControlHelper.CreateColumn("DayCount", 4).Caption(GridColumnDayCountCaption).Width(100));
            AddColumnToGrid(GridControlHelper.CreateColumn("UsedLeaveDayCount", 5).Caption(GridColumnUsedCaption).Width(100));
            AddColumnToGrid(GridControlHelper.CreateColumn("RemainingLeaveDayCount", 6).Caption(GridColumnRemainingCaption).Width(100));
        }

        private void AddColumnToGrid(GridColumn item)
        {
            gridView.Columns.Add(item);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: a layout control fills the form and holds one grid item with borders
        /// and label hidden, and the grid hides its group panel and row indicator.
        /// </summary>
        private void InitializeComponent()
        {
            layoutControl1 = new LayoutControl();
            gridControl = new GridControl();
            gridView = new GridView();
            layoutControlGroup1 = new LayoutControlGroup();
            layoutControlItem1 = new LayoutControlItem();
            ((ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((ISupportInitialize)gridControl).BeginInit();
            ((ISupportInitialize)gridView).BeginInit();
            ((ISupportInitialize)layoutControlGroup1).BeginInit();
            ((ISupportInitialize)layoutControlItem1).BeginInit();
            SuspendLayout();
            // 
            // layoutControl1
            // 
            layoutControl1.Controls.Add(gridControl);
            layoutControl1.Dock = DockStyle.Fill;
            layoutControl1.Location = new Point(0, 0);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = layoutControlGroup1;
            layoutControl1.Size = new Size(807, 375);
            layoutControl1.TabIndex = 0;
            layoutControl1.Text = "layoutControl1";
            // 
            // gridControl
            // 
            gridControl.Location = new Point(4, 4);
            gridControl.MainView = gridView;
            gridControl.Name = "gridControl";
            gridControl.Size = new Size(799, 367);
            gridControl.TabIndex = 4;
            gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView });
            // 
            // gridView
            // 
            gridView.GridControl = gridControl;
            gridView.Name = "gridView";
            gridView.OptionsView.ShowGroupPanel = false;
            gridView.OptionsView.ShowIndicator = false;
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            layoutControlGroup1.EnableIndentsWithoutBorders = DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] { layoutControlItem1 });
            layoutControlGroup1.Location = new Point(0, 0);
            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            layoutControlGroup1.Size = new Size(807, 375);
            layoutControlGroup1.Text = "layoutControlGroup1";
            layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = gridControl;
            layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            layoutControlItem1.Location = new Point(0, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new Size(803, 371);
            layoutControlItem1.Text = "layoutControlItem1";
            layoutControlItem1.TextSize = new Size(0, 0);
            layoutControlItem1.TextToControlDistance = 0;
            layoutControlItem1.TextVisible = false;
            // 
            // ListOfHistoricalLeavesForm
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(807, 375);
            Controls.Add(layoutControl1);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            Name = "ListOfHistoricalLeavesForm";
            StartPosition = FormStartPosition.CenterParent;
            Load += ListOfHistoricalLeavesForm_Load;
            ((ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((ISupportInitialize)gridControl).EndInit();
            ((ISupportInitialize)gridView).EndInit();
            ((ISupportInitialize)layoutControlGroup1).EndInit();
            ((ISupportInitialize)layoutControlItem1).EndInit();
            ResumeLayout(false);
        }
    }
}
