/*
 * Shows event log entries in a DevExpress grid bound to an EventLogEntryCollection that
 * FillControls creates, sorted by LoggedOn, and that later calls add to, replace items in or
 * remove items from. User actions are forwarded to EventsHandler: the toolbar and popup Undelete
 * items share one click handler, and focus changes notify the handler before raising
 * FocusedRowChangedEvent. Deleted entries are painted per cell rather than through style
 * conditions. FillControls must run before any member that reads _eventLogEntryCollection, which
 * stays null until then. Captions and WorkMode are read only when InitGridColumns builds the
 * columns.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Rcp.Application.Views.StandardView;
using Dratara.Rcp.Domain.Collections;
using Dratara.Rcp.Domain.Entities;
using static Dratara.Rcp.Domain.Enumerations.WorkMode;
using Dratara.Rcp.Presentation.WindowsForms.Properties;

namespace Dratara.Rcp.Presentation.WindowsForms.Views
{
  public class EventLogEntryListView : Dratara.Presentation.WindowsForms.StandardView.Core.ListView, IEventLogEntryListView
  {
    #region Fields

    /// <summary>
    /// Backing list of the grid; null until FillControls assigns it and DataSource in one
    /// statement.
    /// </summary>
    private EventLogEntryCollection _eventLogEntryCollection;
    private RepositoryItemLookUpEdit _groupRepository;
    private BarButtonItem _toolbarItemUndelEvent;
    private BarItem _popupMenuItemUndelEvent;
    private GridColumn _isDeletedGridColumn;
    private RepositoryItemImageComboBox repositoryItemImageComboBox1;
    #endregion

    #region Properties
    public event EventHandler FocusedRowChangedEvent;

    public int SelectedId
    {
      get { return GetSelectedIdFromGrid(); }
    }
    #endregion

    #region Class lifecycle

    /// <summary>
    /// Raised only around removals so that UpdateSelectedRow ignores any call made while an entry
    /// is leaving the collection.
    /// </summary>
    private bool removeFlag = false;

    private System.ComponentModel.IContainer components = null;

    public EventLogEntryListView()
    {
      InitializeComponent();

      InitializeToolbarItems();
      InitializePopupMenuItems();

      // Subscribed after the toolbar and popup items exist, so a focus change never reaches
      // handlers before the view is complete.
      this.gridView.FocusedRowChanged += gridView_FocusedRowChanged;
      this.gridView.Columns[0].Width = 800;
    }

    /// <summary>
    /// Returns the focused entry's ID only when the focused handle is a data row and exactly one
    /// row is selected; two selected rows, or a negative handle, give -1.
    /// </summary>
    private int GetSelectedIdFromGrid()
    {
      if (gridView.FocusedRowHandle >= 0)
      {
        var selectedrowIndex = gridView.SelectedRowsCount == 1 ? gridView.GetSelectedRows()[0] : -1;
        if (selectedrowIndex != -1)
        {
          // The ID comes from the focused row, not from the selected row index just checked.
          var selectedEvent = (EventLogEntry)gridView.GetFocusedRow();
          if (selectedEvent != null)
            return selectedEvent.ID;
          return -1;
        }
        return -1;
      }
      return -1;
    }

    private void gridView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
    {
      // The events handler is told first; FocusedRowChangedEvent subscribers run after it.
      OnSelectedEventLogEntryChanged();
      if (FocusedRowChangedEvent != null)
        FocusedRowChangedEvent(this, EventArgs.Empty);
    }
    private void InitializeToolbarItems()
    {
      _toolbarItemUndelEvent = ListControlToolbar.AddBarButton("toolbarItemUndelEvent", "Undelete", 5, Resources.edit_undel_16x16, false, BarItemLinkAlignment.Default);
      _toolbarItemUndelEvent.ItemClick += ToolbarItemUndelEventClick;
    }

    private void InitializePopupMenuItems()
    {
      _popupMenuItemUndelEvent = base.AddBarItemToPopUpMenu("popupMenuItemUndelEvent", "Undelete", 5, Resources.edit_undel_16x16, false);
      _popupMenuItemUndelEvent.ItemClick += ToolbarItemUndelEventClick;
    }
    /// <summary>
    /// Column captions come from the caption properties and are read here once, so those properties
    /// must be set before this runs.
    /// </summary>
    protected override void InitGridColumns()
    {
      // Multi-select lets GetSelectedRows return more than one entry.
      EnableMultiSelect(true);

      AddColumnToGrid(GridControlHelper.CreateColumn("ID", 0, false, 0, "", -1).
        Caption("ID").
          Width(100).
          Visible(false));
      AddColumnToGrid(GridControlHelper.CreateColumn("LoggedOn", 1, false, 0, "", -1).
        Caption(GridColumnLoggedOnCaption).SortOrder(ColumnSortOrder.Ascending).
          DisplayFormatString("yyyy-MM-dd HH:mm:ss", FormatType.DateTime).
            Width(120).MinWidth(120));
      AddColumnToGrid(GridControlHelper.CreateColumn("EmployeeFirstName", 2, false, 0, "", -1).
        Caption(GridColumnEmployeeFirstNameCaption).
          Width(200));
      AddColumnToGrid(GridControlHelper.CreateColumn("EmployeeLastName", 3, false, 0, "", -1).
        Caption(GridColumnEmployeeLastNameCaption).
          Width(200));
      AddColumnToGrid(GridControlHelper.CreateColumn("EmployeeRcpId", 4, false, 0, "", -1).
        Caption(GridColumnEmployeeTAIdCaption).
          FixedWidth(true).
            Width(60));

      _groupRepository = RepositoryItemHelper.CreateItemLookUpEdit("Name", "ID", 0).
        NullText(GridColumnEmployeeGroupNullText).
          AddColumn("ID", "ID", 20).
            AddColumn("Name", GridColumnGroupRepositoryColumnNameCaption, 80);

      AddColumnToGrid(GridControlHelper.CreateColumn("EmployeeGroupId", 5, false, 0, "", -1).
        Caption(GridColumnEmployeeGroupCaption).
          Width(200).
            RepositoryItem(_groupRepository));

      AddColumnToGrid(GridControlHelper.CreateColumn("TerminalName", 6, false, 0, "", -1).
        Caption(GridColumnTerminalCaption).
          Width(200));
      AddColumnToGrid(GridControlHelper.CreateColumn("EventTypeCode", 7, false, 0, "", -1).
        Caption(GridColumnEventTypeCodeCaption).
          FixedWidth(true).
            Width(60));
      AddColumnToGrid(GridControlHelper.CreateColumn("EventTypeName", 8, false, 0, "", -1).
        Caption(GridColumnEventTypeNameCaption).
          Width(200));
      AddColumnToGrid(GridControlHelper.CreateColumn("IsAdded", 9, false, 0, "", -1).
        Caption(GridColumnIsAddedCaption).
        FixedWidth(true).
            Width(60));
      AddColumnToGrid(_isDeletedGridColumn = GridControlHelper.CreateColumn("IsDeleted", 10, false, 0, "", -1).
        Caption(GridColumnIsDeletedCaption).
          FixedWidth(true).
            Width(60));

      AddColumnToGrid(GridControlHelper.CreateColumn("EmployeeID", 11, false, 0, "", -1).
        Caption("EmployeeID").
          Width(100).
          Visible(false));

      // The Foto column is added only if WorkMode equals RcpMaster at the moment this method runs.
      if (WorkMode == RcpMasterWorkModeTypes.RcpMaster)
      {
        AddColumnToGrid(_isDeletedGridColumn = GridControlHelper.CreateColumn("IsFotoExist", 12, false, 0, "", -1).
         Caption("Foto").
           FixedWidth(true).
             Width(40));
      }
    }
    #endregion

    #region BaseControl overrides
    public override void SetCommandState(Dratara.Application.Commands.ICommand command, 
        Dratara.Application.Commands.CommandState commandState)
    {
      switch (command.CommandCode)
      {
        case (int)Commands.BeginData:
          break;
        // Command code 2019 drives the enabled and visible state of both Undelete items together.
        case 2019:
          _toolbarItemUndelEvent.Enabled = IsEnabled(commandState);
          _toolbarItemUndelEvent.Visibility = IsVisible(commandState);
          _popupMenuItemUndelEvent.Enabled = IsEnabled(commandState);
          _popupMenuItemUndelEvent.Visibility = IsVisible(commandState);
          break;
        // BeginData is handled above without reaching the base class; every other command code
        // goes to the base implementation.
        default:
          base.SetCommandState(command, commandState);
          break;
      }
    }

    #endregion

    #region Grid control overrides
    /// <summary>
    /// Left empty so no base style conditions apply; deleted entries are styled in
    /// OnGridViewCustomDrawCell instead.
    /// </summary>
    protected override void ApplyStyleFormatConditions()
    { }

    protected override void OnGridViewCustomDrawCell(object sender,
        DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
    {
      // Rows that are not EventLogEntry objects come back null and keep their default appearance.
      var evnt = this.GetRow(e.RowHandle) as EventLogEntry;

      if (evnt != null && evnt.IsDeleted)
      {
        // For a deleted entry the LoggedOn cell is italic only, every other cell italic and struck
        // out, and all of them are drawn in gray text.
        if ("LoggedOn".Equals(e.Column.FieldName))
          e.Appearance.Font = new Font(AppearanceObject.DefaultFont, FontStyle.Italic);
        else
          e.Appearance.Font = new Font(AppearanceObject.DefaultFont, FontStyle.Italic | FontStyle.Strikeout);
        e.Appearance.ForeColor = SystemColors.GrayText;
      }
    }
    #endregion

    #region IEventLogEntryListView Members
    public override object GetSelectedRowId()
    {
      var evnt = this.FocusedRow as EventLogEntry;
      if (evnt != null)
        return evnt.ID;

      // Returns the fixed value -7000 when the focused row is not an EventLogEntry.
      return -7000;
    }

    public List<EventLogEntry> GetSelectedRows()
    {
      var selectedRows = this.gridView.GetSelectedRows().ToList();

      // Each selected handle is mapped through GetRow; a handle whose row is not an EventLogEntry
      // yields null in the result.
      return selectedRows.Select(selectedRowsId => this.gridView.GetRow(selectedRowsId) as EventLogEntry).ToList();
    }

    public EventLogEntry GetSelectedRow()
    {
      // Negative handles do not point at a data row, so they return null.
      if (gridView.FocusedRowHandle >= 0)
      {
        return (EventLogEntry)this.gridView.GetRow(gridView.FocusedRowHandle);
      }
      else
      {
        return null;
      }
    }

    public EventLogEntry GetEventLogEntryById(int id)
    {
      // Returns null when no entry has the ID; throws if FillControls has not run yet.
      return _eventLogEntryCollection.FirstOrDefault(x => x.ID == id);
    }

    public override void AddRowAndSelectIt(object data)
    {
      // A null argument also fails this check and throws ArgumentException.
      if (!(data is EventLogEntry))
        throw new ArgumentException("Invalid param type", "data");

      this.gridView.BeginUpdate();
      _eventLogEntryCollection.Add(data as EventLogEntry);
      this.gridView.EndUpdate();
      this.gridView.RefreshData();
    }

    /// <summary>
    /// Replaces whichever collection item has the focused row's ID with the given entry at the same
    /// index; the ID of data itself is not compared. For example, if the focused entry has ID 12
    /// and sits at index 3, item 3 becomes data.
    /// </summary>
    public override void UpdateSelectedRow(object data)
    {
      if (!removeFlag)
      {
        if (!(data is EventLogEntry))
          throw new ArgumentException("Invalid param type", "data");

        this.gridView.BeginUpdate();
        var eventLogEntry = data as EventLogEntry;

        // With no focused data row, or a focused row no longer in the collection, the call only
        // brackets an empty update.
        if (gridView.FocusedRowHandle >= 0)
        {
          var focusedRow = (EventLogEntry)this.gridView.GetRow(gridView.FocusedRowHandle);
          //Test if the row is still in the _eventLogEntryCollection collection
          //if not, do nothing
          if (_eventLogEntryCollection.Any(x => x.ID == focusedRow.ID))
          {
            var existingEntry = _eventLogEntryCollection.FirstOrDefault(ap => ap.ID == focusedRow.ID);
            var index = _eventLogEntryCollection.IndexOf(existingEntry);
            ((IList<EventLogEntry>)_eventLogEntryCollection)[index] = eventLogEntry;
          }
        }

        this.gridView.EndUpdate();
      }
    }

    public void RemoveEventLogEntry(EventLogEntry input)
    {
      // Membership is checked by ID, while Remove receives the passed instance.
      if (input != null && _eventLogEntryCollection.Any(x => x.ID == input.ID))
      {
        removeFlag = true;
        this.gridView.BeginUpdate();
        _eventLogEntryCollection.Remove(input);
        this.gridView.EndUpdate();
        removeFlag = false;
      }
    }

    public List<EventLogEntry> EventLogListSource
    {
      // ToList returns a new list, so changing it does not change the grid's data.
      get { return _eventLogEntryCollection.ToList(); }
    }

    public void RefreshSelectedRow()
    {
      OnSelectedRowChanged();
    }

    /// <summary>
    /// Updates only entries whose IDs are already present: one that is both added and deleted is
    /// removed, any other replaces the item with its ID in place. Unknown IDs and a null list
    /// change nothing.
    /// </summary>
    public void RefreshItemsInDataSource(IList<EventLogEntry> inputs)
    {
      try
      {
        this.gridView.BeginUpdate();
        if (inputs != null)
        {
          foreach (EventLogEntry eventLogEntry in inputs)
          {
            if (_eventLogEntryCollection.Any(x => x.ID == eventLogEntry.ID))
            {
              if (eventLogEntry.IsAdded && eventLogEntry.IsDeleted)
              {
                removeFlag = true;
                _eventLogEntryCollection.Remove(eventLogEntry);
                removeFlag = false;
              }
              else
              {
                var existingEntry = _eventLogEntryCollection.FirstOrDefault(ap => ap.ID == eventLogEntry.ID);
                var index = _eventLogEntryCollection.IndexOf(existingEntry);
                ((IList<EventLogEntry>)_eventLogEntryCollection)[index] = eventLogEntry;
              }
            }
          }
        }
      }
      catch (Exception)
      {
        // Rethrows unchanged; the finally block still calls EndUpdate so the grid's update lock is
        // released on failure.
        throw;
      }
      finally
      {
        this.gridView.EndUpdate();
      }
    }

    public RcpMasterWorkModeTypes WorkMode
    {
      get;
      set;
    }

   public override void RemoveSelectedRow()
   {
     // Removes the focused entry and then lets the base class react to the changed selection;
     // removeFlag is not raised here.
     _eventLogEntryCollection.Remove(this.FocusedRow as EventLogEntry);
     OnSelectedRowChanged();
   }

    public override void ShowSelectedRowInfoDeletedByAnotherUser()
    { }

    public IEventLogEntryListViewEvents EventsHandler
    {
      // The explicit cast throws InvalidCastException if the base handler holds a different type;
      // a null handler stays null.
      get { return (IEventLogEntryListViewEvents)base.EventsHandler; }
      set { base.EventsHandler = value; }
    }

    public void FillGroups(IList<Group> groups)
    {
      // Feeds the lookup that shows group Name for each EmployeeGroupId; _groupRepository exists
      // only after InitGridColumns has run.
      this._groupRepository.DataSource = groups;
    }

    public void FillWorkMode(RcpMasterWorkModeTypes workmode)
    {
      // Set this before InitGridColumns runs, since that method decides from it whether to add the
      // Foto column.
      WorkMode = workmode;
    }

    public int SelectedEventId
    {
      get
      {
        return SelectedId;
      }
    }

    public void FillControls(IList<EventLogEntry> eventLogEntries)
    {
      this.gridView.BeginUpdate();
      // The list is sorted ascending by LoggedOn before it is wrapped, and the new collection
      // replaces both the field and the grid's data source; a null list makes OrderBy throw
      // ArgumentNullException.
      DataSource = this._eventLogEntryCollection = new EventLogEntryCollection(eventLogEntries.
        OrderBy(x => x.LoggedOn).ToList());
      this.gridView.EndUpdate();
      this.gridView.RefreshData();
    }

    #endregion

    #region Eventhandlers for ToolbarItems and PopupMenuItems

    /// <summary>
    /// Shared by the toolbar button and the popup menu item.
    /// </summary>
    private void ToolbarItemUndelEventClick(object sender, ItemClickEventArgs e)
    {
      OnUndelEventLogCommand();
    }
    #endregion

    #region Event Handlers from Interface

    public void OnTestCommand()
    {
      if (EventsHandler != null)
        EventsHandler.OnTestCommand();
    }
    public void OnUndelEventLogCommand()
    {
      if (EventsHandler != null)
        EventsHandler.OnUndelEventLogCommand();
    }
    public void OnSelectedEventLogEntryChanged()
    {
      if (EventsHandler != null)
        EventsHandler.OnSelectedEventLogEntryChanged();
    }

    public void OnExportCommand()
    {
      if (EventsHandler != null)
        EventsHandler.OnExportCommand();
    }
    #endregion

    public string GridColumnLoggedOnCaption
    {
      get;
      set;
    }

    public string GridColumnEmployeeLastNameCaption
    {
      get;
      set;
    }

    public string GridColumnEmployeeFirstNameCaption
    {
      get;
      set;
    }

    public string GridColumnEmployeeTAIdCaption
    {
      get;
      set;
    }

    public string GridColumnEmployeeGroupCaption
    {
      get;
      set;
    }

    public string GridColumnTerminalCaption
    {
      get;
      set;
    }

    public string GridColumnEventTypeCodeCaption
    {
      get;
      set;
    }

    public string GridColumnEventTypeNameCaption
    {
      get;
      set;
    }

    public string GridColumnIsAddedCaption
    {
      get;
      set;
    }

    public string GridColumnIsDeletedCaption
    {
      get;
      set;
    }

    public string GridColumnEmployeeGroupNullText
    {
      get;
      set;
    }

    public string GridColumnGroupRepositoryColumnNameCaption
    {
      get;
      set;
    }

    public string ItemUndelEventCaption
    {
      // Write-only; sets the same caption on both Undelete items, which exist once the constructor
      // has finished.
      set
      {
        this._toolbarItemUndelEvent.Caption = value;
        this._popupMenuItemUndelEvent.Caption = value;
      }
    }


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
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EventLogEntryListView));
            StyleFormatCondition styleFormatCondition1 = new StyleFormatCondition();
            StyleFormatCondition styleFormatCondition2 = new StyleFormatCondition();
            RepositoryItemImageComboBox repositoryItemImageComboBox2 = new RepositoryItemImageComboBox();
            this.repositoryItemImageComboBox1 = new RepositoryItemImageComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemImageComboBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // ListControlToolbar
            // 
            this.controlIdExtender.SetControlId(this.ListControlToolbar, null);
            this.ListControlToolbar.Size = new System.Drawing.Size(682, 39);
            // 
            // notificationColumn
            // 
            this.notificationColumn.OptionsColumn.AllowEdit = false;
            this.notificationColumn.OptionsColumn.AllowFocus = false;
            this.notificationColumn.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.notificationColumn.OptionsColumn.AllowIncrementalSearch = false;
            this.notificationColumn.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.notificationColumn.OptionsColumn.AllowMove = false;
            this.notificationColumn.OptionsColumn.AllowShowHide = false;
            this.notificationColumn.OptionsColumn.AllowSize = false;
            this.notificationColumn.OptionsColumn.FixedWidth = true;
            this.notificationColumn.OptionsColumn.Printable = DevExpress.Utils.DefaultBoolean.False;
            this.notificationColumn.OptionsColumn.ReadOnly = true;
            this.notificationColumn.OptionsColumn.ShowCaption = false;
            this.notificationColumn.OptionsColumn.ShowInCustomizationForm = false;
            this.notificationColumn.OptionsColumn.ShowInExpressionEditor = false;
            this.notificationColumn.OptionsFilter.AllowAutoFilter = false;
            this.notificationColumn.OptionsFilter.AllowFilter = false;
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.Images.SetKeyName(0, "synchronize_success_16x16.png");
            this.imageList.Images.SetKeyName(1, "synchronize_warn_16x16.png");
            this.imageList.Images.SetKeyName(2, "synchronize_error_16x16.png");
            this.imageList.Images.SetKeyName(3, "DeleteAll.png");
            // 
            // splitContainerControl1
            // 
            this.controlIdExtender.SetControlId(this.splitContainerControl1, null);
            this.splitContainerControl1.Size = new System.Drawing.Size(682, 492);
            // 
            // gridView
            // 
            this.gridView.AppearancePrint.HeaderPanel.Options.UseTextOptions = true;
            this.gridView.AppearancePrint.HeaderPanel.TextOptions.Trimming = DevExpress.Utils.Trimming.Character;
            this.gridView.AppearancePrint.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            styleFormatCondition1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Strikeout))));
            styleFormatCondition1.Appearance.ForeColor = System.Drawing.SystemColors.GrayText;
            styleFormatCondition1.Appearance.Options.UseFont = true;
            styleFormatCondition1.Appearance.Options.UseForeColor = true;
            styleFormatCondition1.ApplyToRow = true;
            styleFormatCondition1.Column = this.notificationColumn;
            styleFormatCondition1.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
            styleFormatCondition1.Value1 = ((byte)(4));
            styleFormatCondition2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Strikeout))));
            styleFormatCondition2.Appearance.ForeColor = System.Drawing.SystemColors.GrayText;
            styleFormatCondition2.Appearance.Options.UseFont = true;
            styleFormatCondition2.Appearance.Options.UseForeColor = true;
            styleFormatCondition2.ApplyToRow = true;
            styleFormatCondition2.Column = this.notificationColumn;
            styleFormatCondition2.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
            styleFormatCondition2.Value1 = ((byte)(4));
            this.gridView.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            styleFormatCondition1,
            styleFormatCondition2});
            this.gridView.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView.OptionsView.ShowAutoFilterRow = true;
            this.gridView.OptionsView.ShowGroupPanel = false;
            // 
            // gridControl
            // 
            this.controlIdExtender.SetControlId(this.gridControl, null);
            repositoryItemImageComboBox2.AutoHeight = false;
            repositoryItemImageComboBox2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            repositoryItemImageComboBox2.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            repositoryItemImageComboBox2.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", ((byte)(4)), 3)});
            repositoryItemImageComboBox2.Name = "repositoryItemImageComboBox2";
            repositoryItemImageComboBox2.SmallImages = this.imageList;
            this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            repositoryItemImageComboBox2,
            this.repositoryItemImageComboBox1});
            this.gridControl.Size = new System.Drawing.Size(682, 428);
            // 
            // toolTipController
            // 
            this.toolTipController.Appearance.BackColor = System.Drawing.Color.White;
            this.toolTipController.Appearance.BackColor2 = System.Drawing.Color.Red;
            this.toolTipController.Appearance.Options.UseBackColor = true;
            // 
            // lblError
            // 
            this.lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.lblError.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblError.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblError.Appearance.Image")));
            this.lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblError.Size = new System.Drawing.Size(682, 20);
            // 
            // repositoryItemImageComboBox1
            // 
            this.repositoryItemImageComboBox1.AutoHeight = false;
            this.repositoryItemImageComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageComboBox1.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repositoryItemImageComboBox1.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", ((byte)(4)), 3)});
            this.repositoryItemImageComboBox1.Name = "repositoryItemImageComboBox1";
            this.repositoryItemImageComboBox1.SmallImages = this.imageList;
            // 
            // EventLogEntryListView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Name = "EventLogEntryListView";
            this.Size = new System.Drawing.Size(682, 512);
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemImageComboBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).EndInit();
            this.ResumeLayout(false);

    }
    #endregion
  }
}
