/*
 * Shows an employee's leave entries in a grid and passes user actions on to an events handler. The
 * constructor runs designer setup and then adds a static year label and a year lookup (2000 to
 * 2099) to the toolbar; CreateTabYearControl decides which one is visible. The chosen year is kept
 * in LastSelectedYear, which the lookup's change handler and FillYear write and GetSelectedYear
 * reads, and every lookup change is reported to EventsHandler. FillControls binds a new
 * EmployeeLeaveCollection to the grid, and the row update, add, remove and deleted-state overrides
 * all work on that collection, so FillControls must run before them. A popup menu item for
 * historical details is enabled per focused row and forwards to the handler, which can call
 * ShowHistoricalDetailsView to open a modal form that reuses this view's captions.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraPrinting;
using Dratara.Application.Commands;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Rcp.Application.Views.StandardView;
using Dratara.Rcp.Domain.Collections;
using Dratara.Rcp.Domain.Entities;

#endregion

namespace Dratara.Rcp.Presentation.WindowsForms.Views
{
  public partial class EmployeeLeaveListView : Dratara.Presentation.WindowsForms.StandardView.Core.ListView, IEmployeeLeaveListView
  {
    /// <summary>
    /// Backing list for the grid; it stays null until FillControls runs.
    /// </summary>
    private EmployeeLeaveCollection _employeeLeaveCollection;
    private BarStaticItem _toolbarYearStaticItem;
    private BarEditItem _toolbarYearDynamicItem;
    private RepositoryItemLookUpEdit _toolbarYearDynamicRepositoryItems;
    private BarItem _showHistoricalDetails;
    /// <summary>
    /// Year held for GetSelectedYear; -1 when the lookup value is cleared or no year has been set
    /// yet.
    /// </summary>
    public int LastSelectedYear = -1;
    private RepositoryItemColorEdit _colorRepositoryItem;

    public EmployeeLeaveListView()
    {
      InitializeComponent();
      // Adds the year items and the historical-details menu entry after designer setup has
      // configured the toolbar and popup menu.
      InitializeToolbarItems();
    }

    private void InitializeToolbarItems()
    {
      // BeginGroup on the first link of the first bar draws a separator before it.
      ListControlToolbar.BarManager.Bars[0].LinksPersistInfo[0].BeginGroup = true;
      ListControlToolbar.ReportButtonClick += ListControlToolbar_ReportButtonClick;

      _toolbarYearStaticItem = ListControlToolbar.AddStaticItem("_toolbarYearStaticItem", "",
        0, null, false, BarItemLinkAlignment.Left);

      _toolbarYearDynamicItem = ListControlToolbar.AddBarLookUpEdit("_toolbarYearDynamicItem", "Select date: ",
        0, null, false, BarItemLinkAlignment.Left, 100);

      // The list setup below runs only if the bar edit's repository item really is a lookup edit.
      _toolbarYearDynamicRepositoryItems = _toolbarYearDynamicItem.Edit as RepositoryItemLookUpEdit;
      if (_toolbarYearDynamicRepositoryItems != null)
      {
        _toolbarYearDynamicRepositoryItems.DisplayMember = "ID";
        _toolbarYearDynamicRepositoryItems.ValueMember = "ID";
        _toolbarYearDynamicRepositoryItems.ShowHeader = false;
        // One ID column serves as both display and value member, so the edit value is the year
        // integer itself.
        _toolbarYearDynamicRepositoryItems.Columns.Add(new LookUpColumnInfo("ID"));

        DataTable dt = new DataTable();
        dt.Columns.Add("ID", typeof(int));
        // The upper bound is exclusive, so this adds 100 rows: 2000 through 2099.
        for (int idx = 2000; idx < 2100; idx++)
        {
          DataRow dr = dt.NewRow();
          dr[0] = idx;
          dt.Rows.Add(dr);
        }
        _toolbarYearDynamicRepositoryItems.DataSource = dt;
        _toolbarYearDynamicRepositoryItems.EditValueChanged += _toolbarYearDynamicRepositoryItems_EditValueChanged;
      }

      _showHistoricalDetails = AddBarItemToPopUpMenu("_viewDetails", "ShowLeaveHistoricalDetailsButtonCaption",
        0, null, false);

      _showHistoricalDetails.ItemClick += _showHistoricalDetails_ItemClick;

      popupMenu.BeforePopup += popupMenu_BeforePopup;
    }

    /// <summary>
    /// Exactly one year item is visible: the editable lookup for a continuous calendar, the
    /// read-only static label otherwise.
    /// </summary>
    public void CreateTabYearControl(bool IsContinuousCalendar)
    {
      if (IsContinuousCalendar)
      {
        _toolbarYearStaticItem.Visibility = BarItemVisibility.Never;
        _toolbarYearDynamicItem.Visibility = BarItemVisibility.Always;
      }
      else
      {
        _toolbarYearDynamicItem.Visibility = BarItemVisibility.Never;
        _toolbarYearStaticItem.Visibility = BarItemVisibility.Always;
      }
    }

    private void _toolbarYearDynamicRepositoryItems_EditValueChanged(object sender, EventArgs e)
    {
      // Only a LookUpEdit sender updates the year; the change event is raised in either case.
      // Convert.ToInt32 unboxes the int from the DataTable row, e.g. 2024.
      if (sender is LookUpEdit)
      {
        var val = (sender as LookUpEdit).EditValue;
        LastSelectedYear = val == null ? -1 : Convert.ToInt32(val);
      }
      OnSelectedYearChanged();
    }

    public void FillYear(int year)
    {
      // The chained assignment keeps LastSelectedYear equal to the value the lookup shows.
      if (_toolbarYearDynamicItem != null)
        _toolbarYearDynamicItem.EditValue = LastSelectedYear = year;

      // The static label reads "caption: year", e.g. "Year: 2024" when ToolbarItemYearText is
      // "Year".
      if (_toolbarYearStaticItem != null)
        _toolbarYearStaticItem.Description = "{0}: {1}".FormatWith(ToolbarItemYearText, year);
    }

    public int GetSelectedYear()
    {
      return LastSelectedYear;
    }

    public void OnSelectedYearChanged()
    {
      EventsHandler?.OnSelectedYearChanged();
    }

    private void popupMenu_BeforePopup(object sender, CancelEventArgs e)
    {
      // Negative handles mean no data row is focused; the item then keeps its last enabled state.
      // Only leave code "UW" enables it, and Equals throws if LeaveTypeCode is null.
      if (gridView.FocusedRowHandle >= 0)
      {
        EmployeeLeave employeeLeave = (EmployeeLeave)gridView.GetRow(gridView.FocusedRowHandle);
        _showHistoricalDetails.Enabled = employeeLeave.LeaveTypeCode.Equals("UW");
      }
    }

    private void _showHistoricalDetails_ItemClick(object sender, ItemClickEventArgs e)
    {
      OnShowHistoricalDetailsForLeave();
    }

    public EmployeeLeave SelectedLeave()
    {
      // Returns null when no data row has focus.
      if (gridView.FocusedRowHandle >= 0)
        return (EmployeeLeave)gridView.GetRow(gridView.FocusedRowHandle);
      return null;
    }

    public void ShowHistoricalDetailsView(IList<EmployeeLeave> employeeLeaves)
    {
      // The form receives the leave list plus this view's captions; its year column reuses
      // ToolbarItemYearText. The modal dialog's result changes nothing here.
      ListOfHistoricalLeavesForm view = new ListOfHistoricalLeavesForm(employeeLeaves);
      view.GridColumnAbsenceTypeCodeCaption = GridColumnAbsenceTypeCodeCaption;
      view.GridColumnAbsenceTypeColorCaption = GridColumnAbsenceTypeColorCaption;
      view.GridColumnAbsenceTypeNameCaption = GridColumnAbsenceTypeNameCaption;
      view.GridColumnDayCountCaption = GridColumnDayCountCaption;
      view.GridColumnIncludeIntoWorkingHoursCaption = GridColumnIncludeIntoWorkingHoursCaption;
      view.GridColumnLeftFromPreviousCaption = GridColumnLeftFromPreviousCaption;
      view.GridColumnRemainingCaption = GridColumnRemainingCaption;
      view.GridColumnUsedCaption = GridColumnUsedCaption;
      view.GridColumnYearCaption = ToolbarItemYearText;

      if (view.ShowDialog() == DialogResult.OK)
      {

      }

    }

    #region Overrides

    #region Toolbar
    private void ListControlToolbar_ReportButtonClick(object sender, ItemClickEventArgs e)
    {
      OnReportButtonClickCommand();
    }
    #endregion Toolbar

    protected override void InitGridColumns()
    {
      _colorRepositoryItem = RepositoryItemHelper.CreateColorEdit();

      // The color column shows its value through a color edit repository item at a fixed 40
      // pixels.
      AddColumnToGrid(
            GridControlHelper.CreateColumn("LeaveTypeColor", 1).
            Caption(GridColumnAbsenceTypeColorCaption).
            FixedWidth().
            RepositoryItem(_colorRepositoryItem).
            Width(40));

      AddColumnToGrid(
          GridControlHelper.CreateColumn("LeaveTypeCode", 2).
          Caption(GridColumnAbsenceTypeCodeCaption).
          FixedWidth().
          Width(60));

      AddColumnToGrid(
         GridControlHelper.CreateColumn("LeaveTypeName", 3).
          Caption(GridColumnAbsenceTypeNameCaption).
          Width(200));

      AddColumnToGrid(
        GridControlHelper.CreateColumn("PreviousYearLeaveDayCount", 3).
        Caption(GridColumnLeftFromPreviousCaption).
        Width(100));

      AddColumnToGrid(
       GridControlHelper.CreateColumn("DayCount", 4).
       Caption(GridColumnDayCountCaption).
       Width(100));

      AddColumnToGrid(
       GridControlHelper.CreateColumn("UsedLeaveDayCount", 5).
       Caption(GridColumnUsedCaption).
       Width(100));

      AddColumnToGrid(
       GridControlHelper.CreateColumn("RemainingLeaveDayCount", 6).
       Caption(GridColumnRemainingCaption).
       Width(100));

      AddColumnToGrid(
        GridControlHelper.CreateColumn("IncludeIntoWorkingHours", 7).
        Caption(GridColumnIncludeIntoWorkingHoursCaption).
        FixedWidth().
        Width(80));
    }

    /// <summary>
    /// Add, Edit and Delete are handled here only when their button visibility is Always; the
    /// toolbar button and the popup bar item then both follow the state, and Tag is false only for
    /// Inapplicable. BeginData is ignored, and any other command goes to the base class.
    /// </summary>
    public override void SetCommandState(ICommand command, CommandState commandState)
    {
      switch (command.CommandCode)
      {
        case (int)Commands.Add:
          if (AddButtonVisibility == BarItemVisibility.Always)
          {
            ListControlToolbar.btnAdd.Enabled = IsEnabled(commandState);
            ListControlToolbar.btnAdd.Visibility = IsVisible(commandState);
            barAdd.Enabled = IsEnabled(commandState);
            barAdd.Visibility = IsVisible(commandState);
            barAdd.Tag = commandState == CommandState.Inapplicable ? false : true;
          }
          break;
        case (int)Commands.Edit:
          if (EditButtonVisibility == BarItemVisibility.Always)
          {
            ListControlToolbar.btnEdit.Enabled = IsEnabled(commandState);
            ListControlToolbar.btnEdit.Visibility = IsVisible(commandState);
            barEdit.Enabled = IsEnabled(commandState);
            barEdit.Visibility = IsVisible(commandState);
            barEdit.Tag = commandState == CommandState.Inapplicable ? false : true;
          }
          break;
        case (int)Commands.Delete:
          if (DeleteButtonVisibility == BarItemVisibility.Always)
          {
            ListControlToolbar.btnDelete.Enabled = IsEnabled(commandState);
            ListControlToolbar.btnDelete.Visibility = IsVisible(commandState);
            barDelete.Enabled = IsEnabled(commandState);
            barDelete.Visibility = IsVisible(commandState);
            barDelete.Tag = commandState == CommandState.Inapplicable ? false : true;
          }
          break;
        case (int)Commands.BeginData:
          break;
        default:
          base.SetCommandState(command, commandState);
          break;
      }
    }

    public override object GetSelectedRowId()
    {
      // FocusedRow is cast with "as", so anything that is not an EmployeeLeave, including no row,
      // falls through to -7000.
      var selectedRow = this.FocusedRow as EmployeeLeave;
      if (selectedRow != null)
      {
        return selectedRow.ID;
      }
      return -7000;
    }

    public override void UpdateSelectedRow(object data)
    {
      // Rejects any non-EmployeeLeave argument, including null, before the collection is touched.
      if (!(data is EmployeeLeave))
        throw new ArgumentException("Invalid param type", "data");

      EmployeeLeave empl = data as EmployeeLeave;

      // Replaces the entry with the same ID in place. Single throws if no entry, or more than one,
      // has that ID.
      _employeeLeaveCollection[_employeeLeaveCollection.IndexOf(
          _employeeLeaveCollection.Single(ap => ap.ID == empl.ID)
        )] = empl;
    }

    public override void AddRowAndSelectIt(object data)
    {
      if (!(data is EmployeeLeave))
        throw new ArgumentException("Invalid param type", "data");

      _employeeLeaveCollection.Add(data as EmployeeLeave);
      // Moves focus to the last row, where Add just put the new entry.
      MoveLast();
    }

    public override void RemoveSelectedRow()
    {
      // Removes the focused entry, then raises the selection change so listeners see the row that
      // now has focus.
      _employeeLeaveCollection.Remove(this.FocusedRow as EmployeeLeave);
      OnSelectedRowChanged();
    }

    public override void ShowSelectedRowInfoDeletedByAnotherUser()
    {
      var deletedRow = this.FocusedRow as EmployeeLeave;
      // The row is marked rather than removed; ResetBindings makes bound controls re-read the list
      // so the new state is shown.
      deletedRow.State = Dratara.Domain.Core.EntityState.DeletedByAnotherUser;
      _employeeLeaveCollection.ResetBindings();
    }
    #endregion
    #region IEmployeeLeaveListView interface implementation
    /// <summary>
    /// The getter casts the base handler, so storing an object that is not an
    /// IEmployeeLeaveListViewEvents makes later reads throw InvalidCastException.
    /// </summary>
    public IEmployeeLeaveListViewEvents EventsHandler
    {
      get
      {
        return (IEmployeeLeaveListViewEvents)base.EventsHandler;
      }
      set
      {
        base.EventsHandler = value;
      }
    }

    public void FillControls(IList<EmployeeLeave> employeeLeaves)
    {
      // ToList builds a new list for the collection, and each call replaces the whole data source
      // together with any earlier row changes.
      _employeeLeaveCollection = new EmployeeLeaveCollection(employeeLeaves.ToList());
      base.DataSource = _employeeLeaveCollection;
    }

    public string GridColumnAbsenceTypeColorCaption { get; set; }
    public string GridColumnAbsenceTypeCodeCaption { get; set; }
    public string GridColumnAbsenceTypeNameCaption { get; set; }
    public string GridColumnDayCountCaption { get; set; }
    public string GridColumnLeftFromPreviousCaption { get; set; }
    public string GridColumnUsedCaption { get; set; }
    public string GridColumnRemainingCaption { get; set; }
    public string GridColumnIncludeIntoWorkingHoursCaption { get; set; }
    /// <summary>
    /// Write-only; the value goes straight onto the toolbar item's caption and is not kept
    /// elsewhere.
    /// </summary>
    public string ToolbarItemStaticYearText
    {
      set
      {
        _toolbarYearStaticItem.Caption = value;
      }
    }
    public string ToolbarItemDynamicYearText
    {
      set
      {
        _toolbarYearDynamicItem.Caption = value;
      }
    }
    public string ToolbarItemYearText { get; set; }
    /// <summary>
    /// The caption is stored only on the menu item, so get and set both go through
    /// _showHistoricalDetails.
    /// </summary>
    public string ShowLeaveHistoricalDetailsButtonCaption 
    { 
      get
      {
        return _showHistoricalDetails.Caption;
      }
      set
      {
        _showHistoricalDetails.Caption = value;
      }
    }

    #endregion
    #region IEmployeeLeaveListViewLocalizableElements interface implementation

    /// <summary>
    /// The grid control itself is the printable source for reports.
    /// </summary>
    public IPrintable GetReportView()
    {
      return gridControl;
    }
    #endregion
    #region IEmployeeLeaveListViewEvents interface implementation
    public void OnTestCommand()
    {
      EventsHandler?.OnTestCommand();
    }

    public void OnReportButtonClickCommand()
    {

    }
    /// <summary>
    /// Raised by the popup item's click; with no handler set, nothing happens.
    /// </summary>
    public void OnShowHistoricalDetailsForLeave()
    {
      EventsHandler?.OnShowHistoricalDetailsForLeave();
    }
    #endregion
  }
}
