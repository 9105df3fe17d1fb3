/*
 * Lays out a toolbar above a read-only, multi-select grid and repeats the toolbar's Assign and
 * Remove buttons in a right-click menu built on the toolbar's bar manager. Both entries of each
 * pair call the same virtual command method, which forwards to IAssignedListViewEvents. The
 * enabled and visibility setters always set the toolbar button and the menu item together, so the
 * two stay alike. Subclasses add their columns in InitGridColumns, which runs once, and implement
 * row lookup, insertion and removal. The presenter drives the buttons through SetCommandState and
 * the button properties.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using View = Dratara.Presentation.WindowsForms.Core.View;

namespace Dratara.Presentation.WindowsForms.StandardView.Core
{
    /// <summary>
    /// The objects assigned to the selected entity, with assign and remove-assignment commands.
    /// </summary>
    public abstract class AssignedListView : View, IAssignedListView
    {
        protected AssignedListControlToolbar AssignedListControlToolbar;
        protected PopupMenu popupMenu;
        protected BarButtonItem barAssign;
        protected BarButtonItem barRemoveAssign;
        protected GridControl gridControl;
        protected GridView gridView;
        protected GridColumn notificationColumn;
        protected RepositoryItemImageComboBox repositoryItemImageComboBox;
        /// <summary>
        /// Set on the first load so InitGridColumns runs once per instance, even if the view loads
        /// again.
        /// </summary>
        private bool _columnsCreated;

        protected AssignedListView()
        {
            AssignedListControlToolbar = new AssignedListControlToolbar { Name = "AssignedListControlToolbar", Dock = DockStyle.Top };
            gridControl = new GridControl { Name = "gridControl", Dock = DockStyle.Fill };
            gridView = new GridView { Name = "gridView" };
            gridView.OptionsBehavior.Editable = false;
            gridView.OptionsSelection.MultiSelect = true;
            gridControl.MainView = gridView;
            repositoryItemImageComboBox = new RepositoryItemImageComboBox();
            notificationColumn = new GridColumn { Name = "notificationColumn", FieldName = "State", ColumnEdit = repositoryItemImageComboBox, VisibleIndex = 0, Width = 20 };
            gridView.Columns.Add(notificationColumn);
            Controls.Add(gridControl);
            Controls.Add(AssignedListControlToolbar);
            // The error label and then the grid are brought to front so docking handles the
            // toolbar first, then the error label under it, and the grid fills what is left.
            lblError.BringToFront();
            gridControl.BringToFront();
            // The menu and its items use the toolbar's bar manager, which is attached to the
            // toolbar control.
            popupMenu = new PopupMenu { Manager = AssignedListControlToolbar.BarManager };
            barAssign = new BarButtonItem(AssignedListControlToolbar.BarManager, "Assign");
            barRemoveAssign = new BarButtonItem(AssignedListControlToolbar.BarManager, "Remove");
            popupMenu.ItemLinks.Add(barAssign);
            popupMenu.ItemLinks.Add(barRemoveAssign);
            // Refresh has a toolbar button but no menu entry.
            AssignedListControlToolbar.btnAssign.ItemClick += (s, e) => OnAssignCommand();
            barAssign.ItemClick += (s, e) => OnAssignCommand();
            AssignedListControlToolbar.btnRemoveAssign.ItemClick += (s, e) => OnRemoveAssignCommand();
            barRemoveAssign.ItemClick += (s, e) => OnRemoveAssignCommand();
            AssignedListControlToolbar.btnRefresh.ItemClick += (s, e) => OnRefreshCommand();
            // Fires whenever focus moves to another row, including when MoveLast moves it.
            gridView.FocusedRowChanged += (s, e) => Events?.OnSelectedRowChanged();
            gridControl.MouseUp += (s, e) =>
            {
                // Opens the menu at the cursor on any right-button release over the grid, whether
                // or not a row is under it.
                if (e.Button == MouseButtons.Right)
                    popupMenu.ShowPopup(Control.MousePosition);
            };
        }

        /// <summary>
        /// Null when the handler is of another type, which turns every forwarded command into a
        /// no-op.
        /// </summary>
        private IAssignedListViewEvents Events => EventsHandler as IAssignedListViewEvents;

        public BarItemVisibility AssignButtonVisibility
        {
            get => barAssign.Visibility;
            // The getter reads only the menu item, which matches the toolbar button as long as
            // visibility is set through this property.
            set => AssignedListControlToolbar.btnAssign.Visibility = barAssign.Visibility = value;
        }

        public bool AssignButtonEnabled { set => AssignedListControlToolbar.btnAssign.Enabled = barAssign.Enabled = value; }

        public bool RemoveAssignButtonEnabled { set => AssignedListControlToolbar.btnRemoveAssign.Enabled = barRemoveAssign.Enabled = value; }

        public BarItemVisibility RemoveAssignButtonVisibility
        {
            get => barRemoveAssign.Visibility;
            set => AssignedListControlToolbar.btnRemoveAssign.Visibility = barRemoveAssign.Visibility = value;
        }

        /// <summary>
        /// Only the toolbar has a report button; no menu item mirrors it.
        /// </summary>
        public BarItemVisibility ReportButtonVisibility
        {
            get => AssignedListControlToolbar.btnReport.Visibility;
            set => AssignedListControlToolbar.btnReport.Visibility = value;
        }

        public void MoveLast()
        {
            // With 5 rows the focused handle becomes 4; with no rows it becomes -1.
            gridView.FocusedRowHandle = gridView.RowCount - 1;
        }

        public void OnRefreshCommand() => Events?.OnRefreshCommand();

        public string AssignButtonCaption { get; set; }

        public Image AssignButtonGlyph { get; set; }

        public string RemoveAssignButtonCaption { get; set; }

        public Image RemoveAssignButtonGlyph { get; set; }

        public string RefreshButtonCaption { get; set; }

        public bool RefreshButtonEnabled { get; set; }

        public Image RefreshButtonGlyph { get; set; }

        public BarItemVisibility RefreshButtonVisibility { get; set; }

        public string ReportButtonCaption { get; set; }

        public bool ReportButtonEnabled { get; set; }

        public Image ReportButtonGlyph { get; set; }

        public string HelpButtonCaption { get; set; }

        public bool HelpButtonEnabled { get; set; }

        public Image HelpButtonGlyph { get; set; }

        public BarItemVisibility HelpButtonVisibility { get; set; }

        public short ObjectCode { get; set; }

        public string SelecedObjectName { get; set; }

        public int SelectedObjectId { get; set; }

        public string ToolTipObjectDeletedText { get; set; }

        public string ToolTipSynchronizationErrorText { get; set; }

        public string ToolTipSynchronizationNotExecutedText { get; set; }

        public string ToolTipSynchronizationSuccessText { get; set; }

        public string GridColumnNameCaption { get; set; }

        public string GridColumnDescriptionCaption { get; set; }

        public object DataSource
        {
            get => gridControl.DataSource;
            set => gridControl.DataSource = value;
        }

        public object FocusedRow => gridView.GetFocusedRow();

        protected abstract void InitGridColumns();

        protected void AddColumnToGrid(GridColumn column)
        {
            gridView.Columns.Add(column);
        }

        protected override void InitControls()
        {
            if (!_columnsCreated)
            {
                _columnsCreated = true;
                InitGridColumns();
            }
        }

        /// <summary>
        /// Virtual so a subclass can act before forwarding or instead of it; both the toolbar
        /// button and the menu item call it.
        /// </summary>
        public virtual void OnAssignCommand() => Events?.OnAssignCommand();

        public virtual void OnRemoveAssignCommand() => Events?.OnRemoveAssignCommand();

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            // Only Assign and RemoveAssign are handled, and any other command leaves the view
            // unchanged. Each button is enabled only when the state is exactly Enabled.
            switch (command.CommandCode)
            {
                case (int)StandardCommands.Assign:
                    AssignedListControlToolbar.btnAssign.Enabled = barAssign.Enabled = IsEnabled(commandState);
                    break;
                case (int)StandardCommands.RemoveAssign:
                    AssignedListControlToolbar.btnRemoveAssign.Enabled = barRemoveAssign.Enabled = IsEnabled(commandState);
                    break;
            }
        }

        public abstract object GetSelectedRowId();

        public abstract int[] GetSelectedRowsIds();

        public abstract void UpdateSelectedRow(object data);

        public abstract void AddRowsAndSelectIt(object data);

        public abstract void RemoveSelectedRow();

        public abstract void ShowSelectedRowInfoDeletedByAnotherUser();
    }
}
