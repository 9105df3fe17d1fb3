/*
 * A grid-based employee picker. FillControls wraps a list of employees in a BindingList and binds
 * it to the grid. InitColumns rebuilds seven columns with multi-select turned on, and the
 * selection getters read Employee objects back out of the focused or selected grid rows. The OK
 * button's state is set here, code 1 is ignored, and every other command code goes to the base
 * view. Caption properties must be set before the columns are built. FillControls must run before
 * a row can be flagged as deleted.
 */
namespace Dratara.Rcp.Presentation.WindowsForms.Views
{
    #region Using directives
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing.Drawing2D;
    using System.Linq;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraRichEdit;
    using Dratara.Domain.Security;
    using Dratara.Infrastructure.Utils.Extensions;
    using Dratara.Presentation.Utils.Extensions;
    using Dratara.Presentation.Utils.Helpers;
    using Dratara.Presentation.WindowsForms.StandardView.Core;
    using Dratara.Rcp.Application.Views.StandardView;
    using Dratara.Rcp.Domain.Entities;
    using Dratara.Application.Commands;
    using Dratara.Application.Views.StandardView.Core;
    using Dratara.Rcp.Domain;
    using Dratara.Rcp.Domain.Enumerations;
    using Dratara.Rcp.Domain.SearchParameters;
    using Dratara.Domain.Core;
    using Dratara.Infrastructure.Data.Validation;
    using Dratara.Rcp.Domain.Attributes;
    using Dratara.Rcp.Domain.Collections;
    using System.Data;
    using Dratara.Domain.Core.Extensions;
    using DevExpress.XtraTreeList;
    using DevExpress.XtraBars;
    using Dratara.Rcp.Domain.Exceptions;
    using Dratara.Presentation.WindowsForms.Core;
    using DevExpress.XtraLayout.Utils;

    #endregion

    public partial class EmployeeSelectorView : AssignView, IEmployeeSelectorView
    {
        /// <summary>
        /// The list bound in FillControls, kept so that row state changes can be pushed to the grid
        /// with ResetBindings; it stays null until FillControls runs.
        /// </summary>
        private BindingList<Employee> _employees;

        public EmployeeSelectorView()
        {
            // Applies the designer layout: the grid gets an always-visible find panel without a
            // close button, an auto-filter row, no group panel and multi-select, and the OK and
            // Cancel buttons sit below it.
            InitializeComponent();
        }

        protected override void InitGridColumns()
        {
            // Multi-select lets GetSelectedRowIds and GetSelectedRows return several employees at
            // once.
            EnableMultiSelect(true);

            // Captions are read from the caption properties when this method runs, so they must be
            // assigned before InitColumns is called.
            AddColumnToGrid(GridControlHelper.CreateColumn("RcpID", 1, false, 0, "", -1)
            .Caption(GridColumnRcpIDCaption).Width(150));

            AddColumnToGrid(GridControlHelper.CreateColumn("LastName", 2, false, 0, "", -1)
            .Caption(GridColumnLastNameCaption).Width(150));

            AddColumnToGrid(GridControlHelper.CreateColumn("FirstName", 3, false, 0, "", -1)
            .Caption(GridColumnFirstNameCaption).Width(150));

            AddColumnToGrid(GridControlHelper.CreateColumn("GroupName", 4, false, 0, "", -1)
            .Caption(GridColumnGroupNameCaption).Width(150));

            AddColumnToGrid(GridControlHelper.CreateColumn("CalendarName", 5, false, 0, "", -1)
            .Caption(GridColumnCalendarNameCaption).Width(150));

            AddColumnToGrid(GridControlHelper.CreateColumn("Description", 6, false, 0, "", -1)
                .Caption(GridColumnDescriptionCaption).Width(150));
           
            // The trailing column has no caption and is 200 wide, against 150 for the six data
            // columns.
            AddColumnToGrid(GridControlHelper.CreateColumn("undefined", 7, false, 0, "", -1)
                .Width(200).ShowCaption(false));
        }

        /// <summary>
        /// Sets command state
        /// </summary>
        /// <param name="command"></param>
        /// <param name="commandState"></param>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            // Only OK is handled here: it is enabled as IsEnabled decides and hidden only when the
            // state is Unavailable. Code 1 is absorbed without reaching the base view.
            switch (command.CommandCode)
            {
                case CommandCode.CommandOK:
                    btnOK.Enabled = IsEnabled(commandState);
                    btnOK.Visible = commandState != CommandState.Unavailable;
                    break;
                case 1:
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        /// <summary>
        /// Handler of view events
        /// </summary>
        public new IGroupAssignEmployeeViewEvents EventsHandler
        {
            // The setter accepts only IGroupAssignEmployeeViewEvents, so the cast holds for
            // handlers set here; a handler of another type placed on the base property would make
            // this getter throw InvalidCastException.
            get => (IGroupAssignEmployeeViewEvents)base.EventsHandler;

            set => base.EventsHandler = value;
        }

        /// <summary>
        /// Fills controls with data
        /// </summary>
        /// <param name="employees"></param>
        public void FillControls(List<Employee> employees)
        {
            // Each call replaces the previous binding list, so later row updates act on the latest
            // data only.
            _employees = new BindingList<Employee>(employees);
            DataSource = _employees;
        }     

        /// <summary>
        /// Inits columns in grid
        /// </summary>
        public void InitColumns()
        {
            // The existing grid state is cleared before the columns are added again.
            ClearControls();
            InitGridColumns();
        }

        public ConfirmationResult ShowConfirmationDialog(string title, string message)
        {
            // The four button texts are passed in the order Yes, Yes to all, No, No to all.
            return ConfirmationMessageBox.Show(title, message, ConfirmationButtonYes, ConfirmationButtonYesToAll, ConfirmationButtonNo, ConfirmationButtonNoToAll);
        }

        public override object GetSelectedRowId()
        {
            // Returns null both when no row is focused and when the focused row is not an
            // Employee.
            Employee employee = FocusedRow as Employee;
            if (employee != null)
                return employee.ID;
            else
                return null;
        }

        public Employee GetSelectedRow()
        {
            Employee employee = FocusedRow as Employee;
            if (employee != null)
                return  employee;
            else
                return null;
        }

        /// <summary>
        /// Maps every selected row handle to its Employee and then to its boxed ID, in handle
        /// order. For example, selecting rows holding employees 5 and 9 gives { 5, 9 }.
        /// </summary>
        public override object[] GetSelectedRowIds()
        {
            int[] handles = this.GetSelectedRowsHandles();

            return handles.Select(rowHandle => GetRow(rowHandle) as Employee)
                .Select(ar => ar.ID).Cast<object>().ToArray();
        }

        public Employee[] GetSelectedRows()
        {
            int[] handles = this.GetSelectedRowsHandles();

            // Rows that are not Employee objects become null entries in the returned array.
            return handles.Select(rowHandle => GetRow(rowHandle) as Employee).Select(ar => ar).ToArray();
        }

        public override void UpdateSelectedRow(object data)
        {
            // Only the argument's type is checked; the grid row itself is left unchanged.
            if (!(data is Employee))
                throw new ArgumentException("Invalid param type", "data");
            return;
        }

        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            // The focused employee is marked Deleted, then ResetBindings makes the grid redraw
            // every row.
            Employee selectedEmployee = FocusedRow as Employee;
            if (selectedEmployee != null)
                selectedEmployee.State = EntityState.Deleted;

            _employees.ResetBindings();
        }

        public void OnTestCommand()
        {
        }

        /// <summary>
        /// Employee type caption
        /// </summary>
        public string GridColumnTypeCaption { get; set; }
        /// <summary>
        /// Column captions used by InitGridColumns.
        /// </summary>
        public string GridColumnRcpIDCaption { get; set; }
        public string GridColumnLastNameCaption { get; set; }
        public string GridColumnFirstNameCaption { get; set; }
        public string GridColumnGroupNameCaption { get; set; }
        public string GridColumnCalendarNameCaption { get; set; }
        /// <summary>
        /// Button texts used by ShowConfirmationDialog.
        /// </summary>
        public string ConfirmationButtonYes { get; set; }
        public string ConfirmationButtonYesToAll { get; set; }
        public string ConfirmationButtonNo { get; set; }
        public string ConfirmationButtonNoToAll { get; set; }
    }
}
