/*
 * Shows entities in a read-only DevExpress grid and turns toolbar clicks, popup-menu clicks,
 * double-clicks and focus changes into calls on the presenter's IListViewEvents. Subclasses define
 * the columns in InitGridColumns, which InitControls runs only once, and they implement the row
 * operations the presenter calls. The presenter sets button state through SetCommandState. That
 * method applies only to buttons whose visibility, set through the ...ButtonVisibility properties,
 * is still Always, so a view can hide a command for good.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using View = Dratara.Presentation.WindowsForms.Core.View;

namespace Dratara.Presentation.WindowsForms.StandardView.Core
{
    /// <summary>
    /// A list of entities in a grid under a toolbar (add, edit, delete, refresh, report) with the
    /// same commands in a popup menu; the focused row is the selection its presenter works on.
    /// </summary>
    public abstract class ListView : View, IListView
    {
        /// <summary>
        /// Maps the application command IDs to the values SetCommandState compares with
        /// CommandCode; BeginData is not among the cases it handles.
        /// </summary>
        protected enum Commands
        {
            BeginData = 1,
            Refresh = AppCommandID.Refresh,
            Add = AppCommandID.Add,
            Edit = AppCommandID.Edit,
            Delete = AppCommandID.Delete
        }

        /// <summary>
        /// The same IDs as int constants; Remove stands for the Delete command ID.
        /// </summary>
        protected static class LocalCommands
        {
            public const int Add = (int)AppCommandID.Add;
            public const int Remove = (int)AppCommandID.Delete;
        }

        protected ListControlToolbar ListControlToolbar;
        protected PopupMenu popupMenu;
        protected BarButtonItem barAdd;
        protected BarButtonItem barEdit;
        protected BarButtonItem barDelete;
        protected BarButtonItem barRefresh;
        protected BarButtonItem barReport;
        protected SplitContainer splitContainerControl1;
        protected GridControl gridControl;
        protected GridView gridView;
        protected GridColumn notificationColumn;
        protected ImageList imageList;
        protected DevExpress.Utils.ToolTipController toolTipController;
        /// <summary>
        /// The last visibility set for each button. SetCommandState skips a button unless this
        /// value is Always, which is the default.
        /// </summary>
        private BarItemVisibility _addButtonVisibility = BarItemVisibility.Always;
        private BarItemVisibility _editButtonVisibility = BarItemVisibility.Always;
        private BarItemVisibility _deleteButtonVisibility = BarItemVisibility.Always;
        /// <summary>
        /// Makes InitControls call InitGridColumns only the first time, so repeated calls never add
        /// the columns twice.
        /// </summary>
        private bool _columnsCreated;

        protected ListView()
        {
            ListControlToolbar = new ListControlToolbar { Name = "ListControlToolbar", Dock = DockStyle.Top };
            imageList = new ImageList();
            toolTipController = new DevExpress.Utils.ToolTipController();
            gridControl = new GridControl { Name = "gridControl", Dock = DockStyle.Fill };
            gridView = new GridView { Name = "gridView" };
            gridView.OptionsBehavior.Editable = false;
            gridControl.MainView = gridView;
            // Image combo for the State column. A row whose State is Deleted shows image 3 of
            // imageList with no text, and other states match no item.
            var stateItem = new RepositoryItemImageComboBox { SmallImages = imageList };
            stateItem.Items.Add(new ImageComboBoxItem("", Dratara.Domain.Core.EntityState.Deleted, 3));
            gridControl.RepositoryItems.Add(stateItem);
            // The first column, 20 px wide, bound to each row's State property.
            notificationColumn = new GridColumn { Name = "notificationColumn", FieldName = "State", ColumnEdit = stateItem, VisibleIndex = 0, Width = 20 };
            gridView.Columns.Add(notificationColumn);
            // Panel2 starts collapsed, so the grid in Panel1 fills the whole split area.
            splitContainerControl1 = new SplitContainer { Name = "splitContainerControl1", Dock = DockStyle.Fill, Panel2Collapsed = true };
            splitContainerControl1.Panel1.Controls.Add(gridControl);
            Controls.Add(splitContainerControl1);
            Controls.Add(ListControlToolbar);
            // Fill-docked controls are laid out last when they are frontmost in z-order. Bringing
            // the error label forward and then the split container leaves the split container with
            // only the room the toolbar and the label do not take.
            lblError.BringToFront();
            splitContainerControl1.BringToFront();

            // The popup menu shares the toolbar's BarManager, so its items are created in the same
            // manager as the toolbar buttons.
            popupMenu = new PopupMenu { Manager = ListControlToolbar.BarManager };
            barAdd = AddPopupButton("Add", null, false);
            barEdit = AddPopupButton("Edit", null, false);
            barDelete = AddPopupButton("Delete", null, false);
            // Only Refresh begins a group, which puts a separator between Delete and Refresh in
            // the menu.
            barRefresh = AddPopupButton("Refresh", null, true);
            barReport = AddPopupButton("Report", null, false);

            // The toolbar button and the popup item for each command call the same On...Command
            // method, so both paths reach the presenter in the same way.
            ListControlToolbar.btnAdd.ItemClick += (s, e) => OnAddCommand();
            barAdd.ItemClick += (s, e) => OnAddCommand();
            ListControlToolbar.btnEdit.ItemClick += (s, e) => OnEditCommand();
            barEdit.ItemClick += (s, e) => OnEditCommand();
            ListControlToolbar.btnDelete.ItemClick += (s, e) => OnDeleteCommand();
            barDelete.ItemClick += (s, e) => OnDeleteCommand();
            ListControlToolbar.btnRefresh.ItemClick += (s, e) => OnRefreshCommand();
            barRefresh.ItemClick += (s, e) => OnRefreshCommand();
            ListControlToolbar.btnReport.ItemClick += (s, e) => OnReportCommand();
            // Moving focus to another row tells the presenter that the selection changed.
            gridView.FocusedRowChanged += (s, e) => OnSelectedRowChanged();
            gridView.CustomDrawCell += OnGridViewCustomDrawCell;
            // Double-clicking the grid acts as Edit.
            gridView.DoubleClick += (s, e) => OnEditCommand();
            gridControl.MouseUp += (s, e) =>
            {
                // Only a right-button release opens the menu, at the mouse's current screen
                // position.
                if (e.Button == MouseButtons.Right)
                    popupMenu.ShowPopup(Control.MousePosition);
            };
            // The constructor calls this last, after the grid and its State column exist. Because
            // it is virtual, a subclass override runs before that subclass's own constructor body,
            // so it must not rely on fields set there.
            ApplyStyleFormatConditions();
        }

        /// <summary>
        /// Creates the item in the toolbar's BarManager and links it into popupMenu; beginGroup
        /// puts a separator before it.
        /// </summary>
        private BarButtonItem AddPopupButton(string caption, Image glyph, bool beginGroup)
        {
            var item = new BarButtonItem(ListControlToolbar.BarManager, caption) { Glyph = glyph };
            popupMenu.ItemLinks.Add(item, beginGroup);
            return item;
        }

        /// <summary>
        /// Lets subclasses add their own named popup items; the caller hooks up the click on the
        /// returned item.
        /// </summary>
        protected BarItem AddBarItemToPopUpMenu(string name, string caption, int imageIndex, Image glyph, bool beginGroup)
        {
            var item = AddPopupButton(caption, glyph, beginGroup);
            item.Name = name;
            return item;
        }

        /// <summary>
        /// InitControls calls this once; subclasses add their columns here and can use
        /// AddColumnToGrid.
        /// </summary>
        protected abstract void InitGridColumns();

        protected virtual void ApplyStyleFormatConditions()
        {
        }

        /// <summary>
        /// Handles every cell draw of gridView. It is empty here, so cells draw normally unless a
        /// subclass paints them.
        /// </summary>
        protected virtual void OnGridViewCustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
        }

        /// <summary>
        /// Turning this on lets the user select several rows; FocusedRow still returns only the
        /// focused one.
        /// </summary>
        protected void EnableMultiSelect(bool enable)
        {
            gridView.OptionsSelection.MultiSelect = enable;
        }

        protected void AddColumnToGrid(GridColumn column)
        {
            gridView.Columns.Add(column);
        }

        /// <summary>
        /// Columns are created here instead of in the constructor, so a subclass builds them after
        /// it is fully constructed.
        /// </summary>
        protected override void InitControls()
        {
            if (!_columnsCreated)
            {
                _columnsCreated = true;
                InitGridColumns();
            }
        }

        public string GridColumnNameCaption { get; set; }

        #region Designer properties

        public string AddButtonCaption { get; set; }

        public string EditButtonCaption { get; set; }

        public string DeleteButtonCaption { get; set; }

        public string RefreshButtonCaption { get; set; }

        public string ReportButtonCaption { get; set; }

        public string HelpButtonCaption { get; set; }

        public BarItemVisibility HelpButtonVisibility { get; set; }

        public BarItemVisibility RefreshButtonVisibility { get; set; }

        public short ObjectCode { get; set; }

        public string SearchText { get; set; }

        public string SelecedObjectName { get; set; }

        public Type SelectedObjectChildViewType { get; set; }

        public int SelectedObjectId { get; set; }

        public string ToolTipObjectDeletedText { get; set; }

        public string ToolTipSynchronizationErrorText { get; set; }

        public string ToolTipSynchronizationNotExecutedText { get; set; }

        public string ToolTipSynchronizationSuccessText { get; set; }

        #endregion

        public string GridColumnDescriptionCaption { get; set; }

        /// <summary>
        /// Hidden from the designer's property grid. Setting it rebinds the grid, and the columns
        /// added in InitGridColumns find their values by FieldName.
        /// </summary>
        [Browsable(false)]
        public object DataSource
        {
            get => gridControl.DataSource;
            set => gridControl.DataSource = value;
        }

        [Browsable(false)]
        public object FocusedRow => gridView.GetFocusedRow();

        /// <summary>
        /// rowHandle is a grid row handle, not an index into DataSource; sorting or grouping can
        /// make the two differ.
        /// </summary>
        public object GetRow(int rowHandle) => gridView.GetRow(rowHandle);

        /// <summary>
        /// Focuses the last visible row, so with 5 rows the handle set is 4. When focus moves, this
        /// raises FocusedRowChanged and therefore OnSelectedRowChanged.
        /// </summary>
        public void MoveLast()
        {
            gridView.FocusedRowHandle = gridView.RowCount - 1;
        }

        public BarItemVisibility AddButtonVisibility
        {
            get => _addButtonVisibility;
            // The chained assignment gives the field, the popup item and the toolbar button the
            // same value. SetCommandState later checks the field.
            set => ListControlToolbar.btnAdd.Visibility = barAdd.Visibility = _addButtonVisibility = value;
        }

        public BarItemVisibility EditButtonVisibility
        {
            get => _editButtonVisibility;
            set => ListControlToolbar.btnEdit.Visibility = barEdit.Visibility = _editButtonVisibility = value;
        }

        public BarItemVisibility ReportButtonVisibility
        {
            // Unlike Add, Edit and Delete, Report keeps no field: it reads the value back from the
            // toolbar button, and SetCommandState never changes it.
            get => ListControlToolbar.btnReport.Visibility;
            set => ListControlToolbar.btnReport.Visibility = barReport.Visibility = value;
        }

        public BarItemVisibility DeleteButtonVisibility
        {
            get => _deleteButtonVisibility;
            set => ListControlToolbar.btnDelete.Visibility = barDelete.Visibility = _deleteButtonVisibility = value;
        }

        /// <summary>
        /// A button hidden for the view (its ...ButtonVisibility set to Never) stays hidden.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            // Commands other than Add, Edit, Delete and Refresh are ignored. Refresh always passes
            // Always, so its state is always applied.
            switch (command.CommandCode)
            {
                case (int)Commands.Add:
                    SetButtonState(ListControlToolbar.btnAdd, barAdd, _addButtonVisibility, commandState);
                    break;
                case (int)Commands.Edit:
                    SetButtonState(ListControlToolbar.btnEdit, barEdit, _editButtonVisibility, commandState);
                    break;
                case (int)Commands.Delete:
                    SetButtonState(ListControlToolbar.btnDelete, barDelete, _deleteButtonVisibility, commandState);
                    break;
                case (int)Commands.Refresh:
                    SetButtonState(ListControlToolbar.btnRefresh, barRefresh, BarItemVisibility.Always, commandState);
                    break;
            }
        }

        /// <summary>
        /// Applies one command state to a toolbar button and its popup item together. Both get the
        /// same Enabled value from IsEnabled and the same Visibility from IsVisible, so they never
        /// disagree.
        /// </summary>
        private static void SetButtonState(BarItem button, BarItem menuItem, BarItemVisibility visibility, CommandState commandState)
        {
            if (visibility != BarItemVisibility.Always)
                return;
            button.Enabled = menuItem.Enabled = IsEnabled(commandState);
            button.Visibility = menuItem.Visibility = IsVisible(commandState);
        }

        /// <summary>
        /// Null when the events handler does not implement IListViewEvents; each On... method below
        /// then does nothing.
        /// </summary>
        private IListViewEvents ListEvents => EventsHandler as IListViewEvents;

        public void OnSelectedRowChanged() => ListEvents?.OnSelectedRowChanged();

        /// <summary>
        /// Virtual, so a subclass can change what Add does before, or instead of, telling the
        /// presenter.
        /// </summary>
        public virtual void OnAddCommand() => ListEvents?.OnAddCommand();

        public void OnEditCommand() => ListEvents?.OnEditCommand();

        public void OnDeleteCommand() => ListEvents?.OnDeleteCommand();

        public void OnRefreshCommand() => ListEvents?.OnRefreshCommand();

        public void OnReportCommand() => ListEvents?.OnReportCommand();

        /// <summary>
        /// Shows a modal Yes/No question titled with the view's Caption; it returns true only for
        /// Yes.
        /// </summary>
        public bool ShowQueryMessage(string message) =>
            DevExpress.XtraEditors.XtraMessageBox.Show(this, message, Caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;

        /// <summary>
        /// Subclasses read the focused row's id; what this returns when no row is focused is up to
        /// them.
        /// </summary>
        public abstract object GetSelectedRowId();

        /// <summary>
        /// These are the row operations the presenter calls on the list. Each subclass knows its
        /// own row type and how to replace, insert, remove or mark the focused row.
        /// </summary>
        public abstract void UpdateSelectedRow(object data);

        public abstract void AddRowAndSelectIt(object data);

        public abstract void RemoveSelectedRow();

        public abstract void ShowSelectedRowInfoDeletedByAnotherUser();
    }
}
