/*
 * Shows employees in a multi-select grid in a view with OK and Cancel buttons, and reports back
 * the rows the user picked. FillControls binds a BindingList over the supplied employees as the
 * grid's DataSource, and InitColumns rebuilds the seven columns from caption properties the caller
 * sets beforehand. Selection is read either as the focused row or as every selected row handle
 * mapped to an Employee or its ID. SetCommandState lets the presenter drive the OK button, and
 * ShowConfirmationDialog builds its buttons from four caption properties.
 */
using DevExpress.XtraEditors.Repository;
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Rcp.Application.Views.StandardView;
using Dratara.Rcp.Domain;
using Dratara.Rcp.Domain.Entities;
using Dratara.Rcp.Domain.Enumerations;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace Dratara.Rcp.Presentation.WindowsForms.Views
{
    /// <summary>
    /// Implements IGroupAssignEmployeeView on top of AssignView, whose grid, buttons and row-handle
    /// helpers it uses.
    /// </summary>
    public class GroupAssignEmployeeView : AssignView,
        IGroupAssignEmployeeView
    {
        /// <summary>
        /// Keeps the bound list so that ResetBindings on it can refresh the grid after an entity
        /// changes in place.
        /// </summary>
        private BindingList<Employee> _employees;
        /// <summary>
        /// InitializeComponent never assigns this container, so the null check in Dispose skips it.
        /// </summary>
        private IContainer components = null;
        /// <summary>
        /// A second image combo editor, registered in gridControl.RepositoryItems next to the
        /// inherited repositoryItemImageComboBox.
        /// </summary>
        private RepositoryItemImageComboBox repositoryItemImageComboBox1;

        public GroupAssignEmployeeView()
        {
            InitializeComponent();
        }

        protected override void InitGridColumns()
        {
            // Multi-select is switched on before the columns are added, so the selected-row
            // methods below can return more than one row.
            EnableMultiSelect(true);
            AddColumnToGrid(GridControlHelper.CreateColumn("RcpID", 1).Caption(GridColumnRcpIDCaption).Width(150));
            AddColumnToGrid(GridControlHelper.CreateColumn("LastName", 2).Caption(GridColumnLastNameCaption).Width(150));
            AddColumnToGrid(GridControlHelper.CreateColumn("FirstName", 3).Caption(GridColumnFirstNameCaption).Width(150));
            AddColumnToGrid(GridControlHelper.CreateColumn("GroupName", 4).Caption(GridColumnGroupNameCaption).Width(150));
            AddColumnToGrid(GridControlHelper.CreateColumn("CalendarName", 5).Caption(GridColumnCalendarNameCaption).Width(150));
            AddColumnToGrid(GridControlHelper.CreateColumn("Description", 6).Caption(GridColumnDescriptionCaption).Width(150));
            // The seventh column binds a field literally named "undefined", is 200 wide instead of
            // 150 and shows no caption.
            AddColumnToGrid(GridControlHelper.CreateColumn("undefined", 7).Width(200).ShowCaption(false));
        }

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            // Only one command code drives btnOK; code 1 is swallowed here so the base never
            // handles it, and every other code falls through to the base.
            switch ((int)command.CommandCode)
            {
                case CommandCode.CommandOK:
                    btnOK.Enabled = IsEnabled(commandState);
                    // The button is hidden only for CommandState.Invisible; a disabled command
                    // still shows the button greyed out.
                    btnOK.Visible = commandState != CommandState.Invisible;
                    break;
                case 1:
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        /// <summary>
        /// Hides the base property to give the presenter typed access, while storing the handler in
        /// the base unchanged.
        /// </summary>
        public new IGroupAssignEmployeeViewEvents EventsHandler
        {
            // The cast throws if the base holds a handler that does not implement
            // IGroupAssignEmployeeViewEvents.
            get { return (IGroupAssignEmployeeViewEvents)base.EventsHandler; }
            // The setter accepts any IGroupAssignEmployeeViewEvents, so only a handler assigned
            // through the base property can make the getter's cast fail.
            set { base.EventsHandler = value; }
        }
        public void FillControls(List<Employee> employees)
        {
            // BindingList wraps the given list rather than copying it, so edits made through the
            // grid reach the caller's list.
            _employees = new BindingList<Employee>(employees);
            DataSource = _employees;
        }

        public void InitColumns()
        {
            // The grid is cleared before the columns are rebuilt so that calling this again does
            // not add duplicate columns.
            ClearControls();
            InitGridColumns();
        }

        public ConfirmationResult ShowConfirmationDialog(string title, string message)
        {
            // The four button captions must be set before this is called, and they are passed in
            // yes, yes-to-all, no, no-to-all order.
            return ConfirmationMessageBox.Show(title, message,
                                               ConfirmationButtonYes,
                                               ConfirmationButtonYesToAll,
                                               ConfirmationButtonNo,
                                               ConfirmationButtonNoToAll);
        }

        /// <summary>
        /// Returns null both when no row is focused and when the focused row is not an Employee.
        /// </summary>
        public override object GetSelectedRowId()
        {
            var employee = FocusedRow as Employee;
            if (employee != null)
            {
                return employee.ID;
            }
            return null;
        }

        /// <summary>
        /// Uses the same focused-row test as GetSelectedRowId but returns the whole Employee.
        /// </summary>
        public Employee GetSelectedRow()
        {
            var employee = FocusedRow as Employee;
            if (employee != null)
            {
                return employee;
            }
            return null;
        }

        /// <summary>
        /// For selected handles {0, 2}, this returns the IDs of the employees in those two rows,
        /// boxed as objects, in selection order.
        /// </summary>
        public override object[] GetSelectedRowIds()
        {
            int[] selectedRowsHandles = GetSelectedRowsHandles();
            // Each selected handle must resolve to an Employee, since ar.ID is read without a null
            // check.
            return selectedRowsHandles.Select(rowHandle => GetRow(rowHandle) as Employee)
                .Select(ar => ar.ID)
                .Cast<object>()
                .ToArray();
        }

        /// <summary>
        /// The result has one entry per selected handle, in the order GetSelectedRowsHandles
        /// returns them.
        /// </summary>
        public Employee[] GetSelectedRows()
        {
            int[] selectedRowsHandles = GetSelectedRowsHandles();
            // A selected row that is not an Employee comes back as a null entry rather than being
            // skipped.
            return selectedRowsHandles.Select(rowHandle => GetRow(rowHandle) as Employee)
                .Select(ar => ar)
                .ToArray();
        }

        public override void UpdateSelectedRow(object data)
        {
            // Anything other than an Employee is rejected with ArgumentException.
            if (!(data is Employee))
                throw new ArgumentException("Invalid param type", "data");
        }

        /// <summary>
        /// Marks the focused employee as Deleted in place without removing it from the list. If the
        /// focused row is not an Employee, nothing changes, but the grid is still reset.
        /// </summary>
        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            var employee = FocusedRow as Employee;
            if (employee != null) employee.State = Dratara.Domain.Core.EntityState.Deleted;
            // ResetBindings makes the grid re-read every row so the changed State shows.
            // FillControls must have run first, or _employees is null.
            _employees.ResetBindings();
        }


        public void OnTestCommand()
        {
        }

        /// <summary>
        /// These captions are read when InitColumns builds the grid, so they must be set before
        /// that call.
        /// </summary>
        public string GridColumnTypeCaption { get; set; }
        public string GridColumnRcpIDCaption { get; set; }
        public string GridColumnLastNameCaption { get; set; }
        public string GridColumnFirstNameCaption { get; set; }
        public string GridColumnGroupNameCaption { get; set; }
        public string GridColumnCalendarNameCaption { get; set; }
        /// <summary>
        /// The four confirmation captions are only read by ShowConfirmationDialog.
        /// </summary>
        public string ConfirmationButtonYes { get; set; }
        public string ConfirmationButtonYesToAll { get; set; }
        public string ConfirmationButtonNo { get; set; }
        public string ConfirmationButtonNoToAll { get; set; }

        /// <summary>
        /// Disposes the local container, then lets the base release its own controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The BeginInit and SuspendLayout calls are paired with EndInit and ResumeLayout at the
        /// end, so the grid, layout and editors apply all the property changes as one batch. The
        /// image list stream and the error label image are loaded from this class's resources.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = 
                new System.ComponentModel.ComponentResourceManager(typeof(GroupAssignEmployeeView));
            this.repositoryItemImageComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // notificationColumn
            // 
            this.notificationColumn.OptionsColumn.AllowEdit = false;
            this.notificationColumn.OptionsColumn.AllowFocus = false;
            this.notificationColumn.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.notificationColumn.OptionsColumn.AllowIncrementalSearch = false;
            this.notificationColumn.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.notificationColumn.OptionsColumn.AllowMove = false;
            this.notificationColumn.OptionsColumn.AllowShowHide = false;
            this.notificationColumn.OptionsColumn.AllowSize = false;
            this.notificationColumn.OptionsColumn.FixedWidth = true;
            this.notificationColumn.OptionsColumn.Printable = DevExpress.Utils.DefaultBoolean.True;
            this.notificationColumn.OptionsColumn.ReadOnly = true;
            this.notificationColumn.OptionsColumn.ShowCaption = false;
            this.notificationColumn.OptionsColumn.ShowInCustomizationForm = false;
            this.notificationColumn.OptionsColumn.ShowInExpressionEditor = false;
            this.notificationColumn.OptionsFilter.AllowAutoFilter = false;
            this.notificationColumn.OptionsFilter.AllowFilter = false;
            // 
            // btnCancel
            // 
            this.controlIdExtender.SetControlId(this.btnCancel, null);
            this.btnCancel.Location = new System.Drawing.Point(670, 314);
            // 
            // btnOK
            // 
            this.controlIdExtender.SetControlId(this.btnOK, null);
            this.btnOK.Location = new System.Drawing.Point(580, 314);
            // 
            // gridControl
            // 
            this.controlIdExtender.SetControlId(this.gridControl, null);
            this.repositoryItemImageComboBox.AutoHeight = false;
            this.repositoryItemImageComboBox.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemImageComboBox.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repositoryItemImageComboBox.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 4, 0)});
            this.repositoryItemImageComboBox.Name = "repositoryItemImageComboBox1";
            this.repositoryItemImageComboBox.SmallImages = this.imageList;
            this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.repositoryItemImageComboBox, this.repositoryItemImageComboBox1});
            this.gridControl.Size = new System.Drawing.Size(754, 308);
            // 
            // gridView
            // 
            this.gridView.OptionsFind.AlwaysVisible = true;
            this.gridView.OptionsFind.ShowCloseButton = false;
            this.gridView.OptionsSelection.MultiSelect = true;
            this.gridView.OptionsView.ShowAutoFilterRow = true;
            this.gridView.OptionsView.ShowGroupPanel = false;
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomizationMenu = false;
            this.controlIdExtender.SetControlId(this.layoutControl1, null);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 20);
            this.layoutControl1.Size = new System.Drawing.Size(758, 340);
            this.layoutControl1.Controls.SetChildIndex(this.btnCancel, 0);
            this.layoutControl1.Controls.SetChildIndex(this.gridControl, 0);
            this.layoutControl1.Controls.SetChildIndex(this.btnOK, 0);
            // 
            // toolTipController
            // 
            this.toolTipController.Appearance.BackColor = System.Drawing.Color.White;
            this.toolTipController.Appearance.BackColor2 = System.Drawing.Color.Red;
            this.toolTipController.Appearance.Options.UseBackColor = true;
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.Images.SetKeyName(0, "DeleteAll.png");
            // 
            // lblError
            // 
            this.lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.lblError.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblError.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblError.Appearance.Image")));
            this.lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblError.Size = new System.Drawing.Size(758, 20);
            // 
            // repositoryItemImageComboBox1
            // 
            this.repositoryItemImageComboBox1.AutoHeight = false;
            this.repositoryItemImageComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemImageComboBox1.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repositoryItemImageComboBox1.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 4, 0)});
            this.repositoryItemImageComboBox1.Name = "repositoryItemImageComboBox1";
            this.repositoryItemImageComboBox1.SmallImages = this.imageList;
            // 
            // GroupAssignEmployeeView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Name = "GroupAssignEmployeeView";
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
