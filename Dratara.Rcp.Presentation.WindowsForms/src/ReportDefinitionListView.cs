/*
 * Shows report definitions in a grid, edits the bound collection in place, and forwards user
 * commands to the attached events handler. FillControls replaces the collection, binds it as the
 * grid source and gives the operator list to the lookup editor that InitGridColumns creates, so
 * the columns must be built before FillControls runs. Update, add, remove and mark-deleted all
 * change that one collection, which the grid is bound to. Toolbar clicks go to
 * OnRegenerateReportCommand or, once Load has run, to OnReportCommand. Two selection readers
 * differ: GetSelectedRowId uses the focused row only, while SelectedReportDefinitionId also needs
 * exactly one selected row.
 */
#region Using block.

using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraBars;
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Common;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Security.Entities;
using Dratara.Presentation.Utils.Attributes;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.Common;
using Dratara.Presentation.WindowsForms;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Rcp.Application.Views.StandardView;
using Dratara.Rcp.Domain.Collections;
using Dratara.Rcp.Domain.Entities;

#endregion

namespace Dratara.Rcp.Presentation.WindowsForms.Views
{
    [ImplementationFor(typeof (IReportDefinitionListView), ObjectLifetimeType.Factory)]
    public class ReportDefinitionListView : ListView, IReportDefinitionListView
    {
        private BarButtonItem _toolbarItemCopy;
        private BarItem _popupMenuItemCopy;
        /// <summary>
        /// Created in InitGridColumns and given its operator list in FillControls; until
        /// InitGridColumns has run it is null.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit _repositoryLueOperatorsList;
        /// <summary>
        /// Designer container; Dispose releases it when the view is disposed.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public ReportDefinitionListView()
        {
            // Builds only the designer layout; the data columns are added later by
            // InitGridColumns.
            InitializeComponent();
        }

        /// <summary>
        /// Passes the click to OnRegenerateReportCommand, which does nothing when no events handler
        /// is attached.
        /// </summary>
        private void ToolbarItemRegenerateReportItemClick(object sender, ItemClickEventArgs e)
        {
            OnRegenerateReportCommand();
        }

        protected override void InitGridColumns()
        {
            // Captions are read here when the columns are built. Setting the caption properties
            // after this does not relabel the columns.
            AddColumnToGrid(GridControlHelper.CreateColumn("ID", 1).Width(40));
            // ID, Name and Description have no FixedWidth, so their widths can change; the date,
            // operator and header columns keep the widths given here.
            AddColumnToGrid(GridControlHelper.CreateColumn("Name", 2).Caption(GridColumnNameCaption).Width(200).HeaderWordWrap().CellWordWrap());
            // Format "d" is the short date pattern of the current culture, so the time part of the
            // period dates is not shown.
            AddColumnToGrid(GridControlHelper.CreateColumn("DateStartOfPeriod", 3).Caption(GridColumnDateStartOfPeriodCaption).DisplayFormatString("d", DevExpress.Utils.FormatType.DateTime).FixedWidth().Width(75).HeaderWordWrap().CellWordWrap());
            AddColumnToGrid(GridControlHelper.CreateColumn("DateEndOfPeriod", 4).Caption(GridColumnDateEndOfPeriodCaption).DisplayFormatString("d", DevExpress.Utils.FormatType.DateTime).FixedWidth().Width(75).HeaderWordWrap().CellWordWrap());
            // Lookup editor that shows an operator's Name for the ID stored in ReportGeneratedBy.
            // It uses no header and a single Name column.
            _repositoryLueOperatorsList = RepositoryItemHelper.CreateItemLookUpEdit("Name", "ID").ShowHeader(false).AddColumn("Name");
            // The cell holds an operator ID; the lookup matches it against the "ID" value member
            // of the operator list and displays that operator's Name.
            AddColumnToGrid(GridControlHelper.CreateColumn("ReportGeneratedBy", 6).Caption(GridColumnReportGeneratedByCaption).FixedWidth().RepositoryItem(_repositoryLueOperatorsList).Width(120).HeaderWordWrap().CellWordWrap());
            // Format "g" is general date with short time, so the generation time is shown to the
            // minute.
            AddColumnToGrid(GridControlHelper.CreateColumn("ReportGeneratedDate", 7).Caption(GridColumnReportGeneratedDateCaption).DisplayFormatString("g", DevExpress.Utils.FormatType.DateTime).FixedWidth().Width(100).HeaderWordWrap().CellWordWrap());
            AddColumnToGrid(GridControlHelper.CreateColumn("GroupReportHeader", 8).Caption(GridColumnGroupReportHeader).FixedWidth().Width(150).HeaderWordWrap().CellWordWrap());
            AddColumnToGrid(GridControlHelper.CreateColumn("EmployeeReportHeader", 9).Caption(GridColumnEmployeeReportHeader).FixedWidth().Width(150).HeaderWordWrap().CellWordWrap());
            AddColumnToGrid(GridControlHelper.CreateColumn("Description", 10).Caption(GridColumnDescriptionCaption).Width(100).HeaderWordWrap().CellWordWrap());
        }

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                // Command code 1 is ignored entirely: the base handler is not called for it.
                case (int)Commands.BeginData:
                    break;

                // Applies the base state, then copies the enabled and visible state onto the
                // delete bar item as well.
                case 2024:
                    base.SetCommandState(command, commandState);
                    // IsEnabled and IsVisible turn the command state into the enabled flag and
                    // visibility value that the bar item takes.
                    barDelete.Enabled = IsEnabled(commandState);
                    barDelete.Visibility = IsVisible(commandState);
                    break;

                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        /// <summary>
        /// The ID comes back boxed as object, because the base signature returns object.
        /// </summary>
        public override object GetSelectedRowId()
        {
            var reportDefinition = FocusedRow as ReportDefinition;
            if (reportDefinition != null)
                return reportDefinition.ID;

            // Returned whenever the focused row is not a ReportDefinition, including when no row
            // is focused.
            return -7000;
        }

        public override void UpdateSelectedRow(object data)
        {
            // A null argument also fails the "is" test, so null throws ArgumentException, not
            // NullReferenceException.
            if (!(data is ReportDefinition))
                throw new ArgumentException("Invalid param type", "data");

            // After the type check this cast cannot give null.
            var reportDefinition = data as ReportDefinition;
            // Replaces the entry whose ID matches the passed definition, keeping its position in
            // the list. Single throws InvalidOperationException when no entry, or more than one
            // entry, has that ID.
            _reportDefinitionCollection[(_reportDefinitionCollection.IndexOf(_reportDefinitionCollection.Single(ap => ap.ID == reportDefinition.ID)))] = reportDefinition;
        }

        public override void AddRowAndSelectIt(object data)
        {
            if (!(data is ReportDefinition))
                throw new ArgumentException("Invalid param type", "data");

            // The type check above rules out null here, so only a ReportDefinition is ever
            // appended.
            _reportDefinitionCollection.Add(data as ReportDefinition);
            // Add appends at the end, so moving to the last row focuses the new entry.
            MoveLast();
        }

        public override void RemoveSelectedRow()
        {
            _reportDefinitionCollection.Remove(FocusedRow as ReportDefinition);

            // Removing the focused row moves focus, so listeners are told the selection changed.
            OnSelectedRowChanged();
        }

        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            // Needs a focused ReportDefinition row; for any other row the cast gives null and
            // setting State throws NullReferenceException.
            var reportDefinition = FocusedRow as ReportDefinition;
            // The entry stays in the list and is only marked Deleted. ResetBindings makes the grid
            // redraw it with its new state.
            reportDefinition.State = (byte)ReportDefinitionState.Deleted;
            _reportDefinitionCollection.ResetBindings();
        }

        #region IReportDefinitionListView Members

        /// <summary>
        /// Hides the base property with a typed view. A handler set through the base that is not an
        /// IReportDefinitionListViewEvents makes the getter throw InvalidCastException.
        /// </summary>
        public new IReportDefinitionListViewEvents EventsHandler
        {
            // Reads the handler stored by the base property and casts it to the typed interface on
            // every get.
            get { return (IReportDefinitionListViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        /// <summary>
        /// Unlike GetSelectedRowId, this returns an int and gives -1 when no row or several rows
        /// are selected.
        /// </summary>
        public int SelectedReportDefinitionId { get { return GetSelectedIdFromGrid(); } }

        private int GetSelectedIdFromGrid()
        {
            // Returns -1 unless exactly one row is selected. The ID is then read from the focused
            // row, not from the selected row index.
            var selectedReportDefinitionIndex = gridView.SelectedRowsCount == 1 ? gridView.GetSelectedRows()[0] : -1;
            if (selectedReportDefinitionIndex != -1)
            {
                // A direct cast, so a focused row of another type throws InvalidCastException
                // here.
                var selectedReportDefinition = (ReportDefinition)gridView.GetFocusedRow();
                return selectedReportDefinition.ID;
            }
            return -1;
        }

        private ReportDefinitionCollection _reportDefinitionCollection;
        public EventHandler OnSelectedReportDefinitionChanged;

        public void FillControls(ReportDefinition[] reportDefinitions,List<Operator> operators)
        {
            // Each call replaces the whole collection. Update, add and remove work on this field,
            // so they need FillControls to have run first.
            _reportDefinitionCollection = new ReportDefinitionCollection(reportDefinitions.ToList());
            
            // Lookup source for the ReportGeneratedBy column; an ID with no matching operator has
            // no Name to display.
            _repositoryLueOperatorsList.DataSource = operators;
            // The grid is bound to the new collection, so later edits to this collection show up
            // in the grid.
            DataSource = _reportDefinitionCollection;
            
            // Taller header row so the word-wrapped captions fit.
            gridView.ColumnPanelRowHeight = 50;

            //Print the grid with style        
            gridView.OptionsPrint.UsePrintStyles = true;          
            gridView.AppearancePrint.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        }

        public DevExpress.XtraPrinting.IPrintable ReportGridControl
        {
            // Returns the grid control as IPrintable; the print styles and header wrapping set in
            // FillControls apply when it is printed.
            get { return gridControl; }
        }

        public void OnTestCommand()
        {
            // Does nothing when no events handler is attached.
            if (EventsHandler != null)
                EventsHandler.OnTestCommand();
        }

        public void OnRegenerateReportCommand()
        {
            // With no handler attached, the command is silently dropped.
            if (EventsHandler != null)
                EventsHandler.OnRegenerateReportCommand();
        }

        public void OnSelectedReportDefinitionChangedCommand()
        {
            // Does nothing when no events handler is attached.
            if (EventsHandler != null)
                EventsHandler.OnSelectedReportDefinitionChangedCommand();
        }
      
        public string GridColumnDateEndOfPeriodCaption { get; set; }

        public string GridColumnDateStartOfPeriodCaption { get; set; }

        public string GridColumnReportGeneratedByCaption { get; set; }

        public string GridColumnReportGeneratedDateCaption { get; set; }

        public string GridColumnIsGenerated { get; set; }

        /// <summary>
        /// Write-only. The same caption goes to both the toolbar item and the popup menu item.
        /// </summary>
        public string ButtonRegenerateReportText { set { _toolbarItemCopy.Caption = _popupMenuItemCopy.Caption = value; } }

        public string GridColumnGroupReportHeader { get; set; }

        public string GridColumnEmployeeReportHeader { get; set; }

        #endregion

        /// <summary>
        /// The report bar item is wired here, not in InitializeComponent, so its clicks reach
        /// OnReportCommand only after the view has loaded.
        /// </summary>
        private void ReportDefinitionListView_Load(object sender, EventArgs e)
        {
            barReport.ItemClick += barReport_ItemClick;
        }

        private void barReport_ItemClick(object sender, ItemClickEventArgs e)
        {
            OnReportCommand();
        }

        protected override void Dispose(bool disposing)
        {
            // Releases the designer components only on an explicit dispose; the base call then
            // releases the control itself.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup: the BeginInit and SuspendLayout calls hold back layout until every
        /// property is set and EndInit and ResumeLayout run. The notification column cannot be
        /// edited, moved, filtered or printed. The image list is read from resources, and the image
        /// combo item draws one entry from that list.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportDefinitionListView));
            var repositoryItemImageComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            ((System.ComponentModel.ISupportInitialize)(popupMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(splitContainerControl1)).BeginInit();
            splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemImageComboBox1)).BeginInit();
            SuspendLayout();
            // 
            // ListControlToolbar
            // 
            controlIdExtender.SetControlId(ListControlToolbar, null);
            ListControlToolbar.Size = new System.Drawing.Size(682, 39);
            // 
            // notificationColumn
            // 
            notificationColumn.OptionsColumn.AllowEdit = false;
            notificationColumn.OptionsColumn.AllowFocus = false;
            notificationColumn.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            notificationColumn.OptionsColumn.AllowIncrementalSearch = false;
            notificationColumn.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            notificationColumn.OptionsColumn.AllowMove = false;
            notificationColumn.OptionsColumn.AllowShowHide = false;
            notificationColumn.OptionsColumn.AllowSize = false;
            notificationColumn.OptionsColumn.FixedWidth = true;
            notificationColumn.OptionsColumn.Printable = DevExpress.Utils.DefaultBoolean.False;
            notificationColumn.OptionsColumn.ReadOnly = true;
            notificationColumn.OptionsColumn.ShowCaption = false;
            notificationColumn.OptionsColumn.ShowInCustomizationForm = false;
            notificationColumn.OptionsColumn.ShowInExpressionEditor = false;
            notificationColumn.OptionsFilter.AllowAutoFilter = false;
            notificationColumn.OptionsFilter.AllowFilter = false;
            // 
            // imageList
            // 
            imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            imageList.Images.SetKeyName(0, "synchronize_success_16x16.png");
            imageList.Images.SetKeyName(1, "synchronize_warn_16x16.png");
            imageList.Images.SetKeyName(2, "synchronize_error_16x16.png");
            imageList.Images.SetKeyName(3, "DeleteAll.png");
            // 
            // splitContainerControl1
            // 
            controlIdExtender.SetControlId(splitContainerControl1, null);
            splitContainerControl1.Size = new System.Drawing.Size(682, 492);
            // 
            // gridView
            // 
            gridView.AppearancePrint.HeaderPanel.Options.UseTextOptions = true;
            gridView.AppearancePrint.HeaderPanel.TextOptions.Trimming = DevExpress.Utils.Trimming.Character;
            gridView.AppearancePrint.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            gridView.OptionsView.AnimationType = DevExpress.XtraGrid.Views.Base.GridAnimationType.NeverAnimate;
            gridView.OptionsView.EnableAppearanceEvenRow = true;
            gridView.OptionsView.ShowAutoFilterRow = true;
            gridView.OptionsView.ShowGroupPanel = false;
            // 
            // gridControl
            // 
            controlIdExtender.SetControlId(gridControl, null);
            gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            repositoryItemImageComboBox1});
            gridControl.Size = new System.Drawing.Size(682, 428);
            // 
            // repositoryItemImageComboBox1
            // 
            repositoryItemImageComboBox1.AutoHeight = false;
            repositoryItemImageComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            repositoryItemImageComboBox1.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            repositoryItemImageComboBox1.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", ((byte)(4)), 3)});
            repositoryItemImageComboBox1.Name = "repositoryItemImageComboBox1";
            repositoryItemImageComboBox1.SmallImages = imageList;
            // 
            // toolTipController
            // 
            toolTipController.Appearance.BackColor = System.Drawing.Color.White;
            toolTipController.Appearance.BackColor2 = System.Drawing.Color.Red;
            toolTipController.Appearance.Options.UseBackColor = true;
            // 
            // lblError
            // 
            lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
            lblError.Appearance.ForeColor = System.Drawing.Color.Red;
            lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblError.Appearance.ImageIndex = 0;
            lblError.Size = new System.Drawing.Size(682, 20);
            // 
            // ReportDefinitionListView
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            controlIdExtender.SetControlId(this, null);
            Name = "ReportDefinitionListView";
            Size = new System.Drawing.Size(682, 512);
            Load += ReportDefinitionListView_Load;
            ((System.ComponentModel.ISupportInitialize)(popupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(splitContainerControl1)).EndInit();
            splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemImageComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridControl)).EndInit();
            ResumeLayout(false);
        }

    }
}
