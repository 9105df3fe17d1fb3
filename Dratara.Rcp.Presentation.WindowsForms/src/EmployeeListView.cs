/*
 * Shows employees in a grid and adds three toolbar buttons for serial absence, serial absence
 * limit and serial event. Each button click, like the matching public method, is passed on to
 * EventsHandler, and nothing happens when no handler is set. FillControls wraps the given
 * employees in an EmployeeCollection and binds it as the grid's data source. The row-editing
 * members change that same collection, so FillControls must run before any of them.
 * SetCommandState uses the stored WorkMode to hide buttons and handles a few commands itself. All
 * other commands go to the base view.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Rcp.Application.Views.StandardView;
using Dratara.Rcp.Domain.Collections;
using Dratara.Rcp.Domain.Entities;
using static Dratara.Rcp.Domain.Enumerations.WorkMode;

namespace Dratara.Rcp.Presentation.WindowsForms.Views
{
  public partial class EmployeeListView : ListView, IEmployeeListView
  {
    #region fields

    /// <summary>
    /// Set only by FillControls; until then it is null, and the update, add, remove and
    /// deleted-by-another-user methods would fail on it.
    /// </summary>
    private EmployeeCollection _employees;

    private BarButtonItem _toolbarAddSerialAbsence;
    private BarButtonItem _toolbarAddSerialAbsenceLimit;
    private BarButtonItem _toolbarAddSerialEventLogEntry;

    /// <summary>
    /// Created in InitGridColumns; FillGroups writes its DataSource, so group lists can only be
    /// filled after the columns exist.
    /// </summary>
    private RepositoryItemLookUpEdit _groupRepository;

    #endregion

    #region constructors

    public EmployeeListView()
    {
      InitializeComponent();
      // Runs in the constructor so the three button fields exist before any caption setter at the
      // end of the class dereferences them.
      InitializeToolbarItems();
    }

    #endregion

    #region private methods

    private void InitializeToolbarItems()
    {
      // Setting BeginGroup on the first link of the first bar draws a group separator before that
      // link.
      ListControlToolbar.BarManager.Bars[0].LinksPersistInfo[0].BeginGroup = true;
      ListControlToolbar.ReportButtonClick += ToolbarReport_ItemClick;

      _toolbarAddSerialAbsence = ListControlToolbar.AddBarButton(nameof(_toolbarAddSerialAbsence), "AddSerialAbsence",
        6, Properties.Resources.V372_16x16, true, BarItemLinkAlignment.Default);
      _toolbarAddSerialAbsence.ItemClick += ToolbarAddSerialAbsence_ItemClick;

      _toolbarAddSerialAbsenceLimit = ListControlToolbar.AddBarButton(nameof(_toolbarAddSerialAbsenceLimit), "AddSerialAbsenceLimit",
        7, Properties.Resources.V373_16x16, false, BarItemLinkAlignment.Default);
      _toolbarAddSerialAbsenceLimit.ItemClick += ToolbarAddSerialAbsenceLimit_ItemClick;

      _toolbarAddSerialEventLogEntry = ListControlToolbar.AddBarButton("_toolbarAddSerialEvent", "AddSerialEvent",
        8, Properties.Resources.event_16x16, false, BarItemLinkAlignment.Default);
      _toolbarAddSerialEventLogEntry.ItemClick += ToolbarAddSerialEventLogEntryItemClick;
    }

    private void ToolbarAddSerialAbsenceLimit_ItemClick(object sender, ItemClickEventArgs e)
    {
      ShowModalAddSerialAbsenceLimitView();
    }

    private void ToolbarAddSerialAbsence_ItemClick(object sender, ItemClickEventArgs e)
    {
      ShowModalAddSerialAbsenceView();
    }

    #region Toolbars

    private void ToolbarReport_ItemClick(object sender, ItemClickEventArgs e)
    {
    }

    #endregion

    private void ToolbarAddSerialEventLogEntryItemClick(object sender, ItemClickEventArgs e)
    {
      ShowModalAddSerialEventView();
    }

    #endregion

    #region protected methods

    /// <summary>
    /// Each caption property is read when its column is built, so the captions must be assigned
    /// before this runs; changing them afterwards does not relabel existing columns.
    /// </summary>
    protected override void InitGridColumns()
    {
      AddColumnToGrid(GridControlHelper.CreateColumn(nameof(Employee.RcpID), 2).Caption(GridColumnRcpIDCaption)
          .FixedWidth(true)
          .Width(60));

      AddColumnToGrid(GridControlHelper.CreateColumn(nameof(Employee.FirstName), 3).Caption(GridColumnFirstNameCaption)
          .Width(200));

      AddColumnToGrid(GridControlHelper.CreateColumn(nameof(Employee.LastName), 4).Caption(GridColumnLastNameCaption)
          .Width(200));

      // The lookup stores Group.ID and displays Group.DisplayName; its popup lists both, with ID
      // at width 20 and name at width 80.
      _groupRepository = RepositoryItemHelper.CreateItemLookUpEdit(nameof(Group.DisplayName), nameof(Group.ID))
        .NullText(GridColumnGroupNullText)
        .AddColumn(nameof(Group.ID), nameof(Group.ID), Width: 20)
        .AddColumn(nameof(Group.DisplayName), GridColumnGroupRepositoryColumnNameCaption, Width: 80);

      // The column holds Employee.GroupID but shows the DisplayName of the group whose ID matches;
      // when there is no match, the GridColumnGroupNullText text is shown.
      AddColumnToGrid(GridControlHelper.CreateColumn(nameof(Employee.GroupID), 5).Caption(GridColumnGroupCaption)
          .Width(200)
          .RepositoryItem(_groupRepository));

      AddColumnToGrid(GridControlHelper.CreateColumn(nameof(Employee.CalendarDisplay), 6).Caption(GridColumnCalendarNameCaption)
        .Width(200));

      AddColumnToGrid(GridControlHelper.CreateColumn(nameof(Employee.CalendarYear), 7).Caption(GridColumnCalendarYearCaption)
        .FixedWidth(true)
        .Width(50));

      AddColumnToGrid(GridControlHelper.CreateColumn(nameof(Employee.EmploymentDate), 8).Caption(GridColumnEmploymentDateCaption)
        .Width(200));

      AddColumnToGrid(GridControlHelper.CreateColumn(nameof(Employee.ReleaseDate), 9).Caption(GridColumnReleaseDateCaption)
        .Width(200));

      AddColumnToGrid(GridControlHelper.CreateColumn(nameof(Employee.Email), 10).Caption(GridColumnEmailCaption)
        .Width(150));
    }

    #endregion

    #region IEmployeeListViewCommandSource implementation

    public override void SetCommandState(ICommand command, CommandState commandState)
    {
      // Only hides the buttons; nothing here makes them visible again if WorkMode later changes to
      // another mode.
      if (WorkMode == RcpMasterWorkModeTypes.Admin || WorkMode == RcpMasterWorkModeTypes.ServiceSupport)
      {
        AddButtonVisibility = BarItemVisibility.Never;
        DeleteButtonVisibility = BarItemVisibility.Never;
      }

      switch (command.CommandCode)
      {
        // Add, Delete and AddSerialEvent end here and never reach base.SetCommandState. For
        // example, in Admin mode an Add command only hides the Add and Delete buttons.
        case (int) RcpCommands.Add:
          break;
        case (int) RcpCommands.Delete:
          break;
        case (int) RcpCommands.AddSerialAbsence:
          _toolbarAddSerialAbsence.Enabled = IsEnabled(commandState);
          break;
        case (int) RcpCommands.AddSerialAbsenceLimit:
          _toolbarAddSerialAbsenceLimit.Enabled = IsEnabled(commandState);
          break;
        case (int) RcpCommands.AddSerialEvent:
          break;
        default:
          base.SetCommandState(command, commandState);
          break;
      }
    }

    #endregion

    #region IEmployeeListView implementation

    public override object GetSelectedRowId()
    {
      // Without a focused Employee row, the fixed value -7000 is returned instead of an ID.
      return (FocusedRow as Employee)?.ID ?? -7000;
    }

    public void SetSelectedRowId(int updatedId)
    {
      // Writes the new ID onto the focused entity itself; if no Employee row is focused, the call
      // does nothing.
      var employee = FocusedRow as Employee;
      if (employee != null)
      {
        employee.ID = updatedId;
      }
    }

    public void FocusEmployee(int employeeId)
    {
      // The grid is searched by the ID field, not RcpID, and the matching row handle becomes the
      // focused row.
      gridView.FocusedRowHandle = gridView.LocateByValue(nameof(Employee.ID), employeeId);
    }

    public override void UpdateSelectedRow(object data)
    {
      if (!(data is Employee))
        throw new ArgumentException("Invalid param type", nameof(data));

      var employee = data as Employee;
      // Finds the row to replace by RcpID, not by ID, and puts the passed object in its place, so
      // the caller must pass an employee whose RcpID is already in the list.
      _employees[_employees.IndexOf(_employees.FirstOrDefault(ap => ap.RcpID == employee.RcpID))] = employee;
    }

    public override void AddRowAndSelectIt(object data)
    {
      if (!(data is Employee))
        throw new ArgumentException("Invalid param type", nameof(data));

      _employees.Add(data as Employee);
      // The new employee is appended to the collection, and MoveLast then focuses the last row.
      MoveLast();
    }

    public override void RemoveSelectedRow()
    {
      _employees.Remove(FocusedRow as Employee);
      // Removing the row moves focus, so listeners are told the selection changed.
      OnSelectedRowChanged();
    }

    public override void ShowSelectedRowInfoDeletedByAnotherUser()
    {
      var employee = (FocusedRow as Employee);
      // The row stays in the list; only its state changes, and ResetBindings makes the grid redraw
      // it.
      employee.State = Dratara.Domain.Core.EntityState.Deleted;
      _employees.ResetBindings();
    }

    #endregion

    #region IEmployeeListViewEvents implementation

    /// <summary>
    /// Hides the base property with a typed one. The getter casts, so a handler that does not
    /// implement IEmployeeListViewEvents throws InvalidCastException when read.
    /// </summary>
    public new IEmployeeListViewEvents EventsHandler
    {
      get => (IEmployeeListViewEvents) base.EventsHandler;
      set => base.EventsHandler = value;
    }

    #endregion

    #region IEmployeeListViewLocalizableElements implentations

    public void FillGroups(IList<Group> groups)
    {
      _groupRepository.DataSource = groups;
    }

    public RcpMasterWorkModeTypes WorkMode { get; set; }
    
    public void FillWorkMode(RcpMasterWorkModeTypes workMode)
    {
      // Only stores the mode; the buttons are hidden the next time SetCommandState runs.
      WorkMode = workMode;
    }

    public void FillControls(IList<Employee> Employees)
    {
      // ToList copies the references, so later changes to the caller's list do not reach the grid.
      // Each call replaces both the collection and the binding.
      _employees = new EmployeeCollection(Employees.ToList());
      DataSource = _employees;
    }

    public void OnTestCommand()
    {
      // These four forwarders do nothing when no handler is assigned.
      EventsHandler?.OnTestCommand();
    }

    public void ShowModalAddSerialAbsenceView()
    {
      EventsHandler?.ShowModalAddSerialAbsenceView();
    }

    public void ShowModalAddSerialAbsenceLimitView()
    {
      EventsHandler?.ShowModalAddSerialAbsenceLimitView();
    }

    public void ShowModalAddSerialEventView()
    {
      EventsHandler?.ShowModalAddSerialEventView();
    }

    /// <summary>
    /// These caption properties are read only in InitGridColumns.
    /// </summary>
    public string GridColumnRcpIDCaption { set; get; }

    public string GridColumnFirstNameCaption { set; get; }

    public string GridColumnLastNameCaption { set; get; }

    public string GridColumnGroupCaption { set; get; }

    public string GridColumnCalendarNameCaption { set; get; }

    public string GridColumnCalendarYearCaption { set; get; }

    public string GridColumnEmploymentDateCaption { set; get; }

    public string GridColumnReleaseDateCaption { set; get; }

    public string GridColumnEmailCaption { set; get; }

    public string GridColumnGroupNullText { set; get; }

    public string GridColumnGroupRepositoryColumnNameCaption { set; get; }

    #endregion

    #region IEmployeeListViewLocalizableElements and IEmployeeListViewEvents implementation

    /// <summary>
    /// Write-only setters that rename the buttons created in the constructor.
    /// </summary>
    public string ButtonSerialAbsenceCaption { set => _toolbarAddSerialAbsence.Caption = value; }

    public string ButtonAddSerialAbsenceLimitCaption { set => _toolbarAddSerialAbsenceLimit.Caption = value; }

    public string ButtonAddSerialEventCaption { set => _toolbarAddSerialEventLogEntry.Caption = value; }

    #endregion
  }
}
