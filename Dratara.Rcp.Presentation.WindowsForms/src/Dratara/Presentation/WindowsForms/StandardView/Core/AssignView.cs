/*
 * Replaces the dialog's base layout with a read-only, multi-select grid above the OK and Cancel
 * buttons. The grid always begins with a narrow State column drawn as images from imageList.
 * Subclasses add their own columns in InitGridColumns and turn the selected rows into ids in
 * GetSelectedRowId and GetSelectedRowIds. The presenter sets DataSource and reads rows through
 * FocusedRow and GetRow.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Presentation.WindowsForms.StandardView.Core
{
    /// <summary>
    /// A dialog listing what may be assigned; the rows selected when OK is pressed are assigned.
    /// </summary>
    public abstract class AssignView : DialogView, IAssignView
    {
        protected LayoutControl layoutControl1;
        protected GridControl gridControl;
        protected GridView gridView;
        protected GridColumn notificationColumn;
        protected RepositoryItemImageComboBox repositoryItemImageComboBox;
        protected ImageList imageList;
        protected DevExpress.Utils.ToolTipController toolTipController;

        protected AssignView()
        {
            imageList = new ImageList();
            toolTipController = new DevExpress.Utils.ToolTipController();
            gridControl = new GridControl { Name = "gridControl" };
            gridView = new GridView { Name = "gridView" };
            gridView.OptionsBehavior.Editable = false;
            gridView.OptionsSelection.MultiSelect = true;
            gridControl.MainView = gridView;
            repositoryItemImageComboBox = new RepositoryItemImageComboBox { SmallImages = imageList };
            // A width of 20 at index 0 makes it a thin first column; ClearControls never removes
            // it.
            notificationColumn = new GridColumn { Name = "notificationColumn", FieldName = "State", ColumnEdit = repositoryItemImageComboBox, VisibleIndex = 0, Width = 20 };
            gridView.Columns.Add(notificationColumn);
            // Removes the base dialog's layout; adding btnOK and btnCancel to the new layout below
            // moves them into it.
            Controls.Remove(layoutControlBase);
            layoutControl1 = new LayoutControl { Name = "layoutControl1", Dock = DockStyle.Fill };
            layoutControl1.Controls.AddRange(new Control[] { gridControl, btnOK, btnCancel });
            var root = new LayoutControlGroup { GroupBordersVisible = false, TextVisible = false };
            // The grid takes 450 by 300. The button row at y 300 holds an empty space 270 wide,
            // then OK and Cancel at 90 each, so 270 + 90 + 90 fills the 450 width.
            root.Items.AddRange(new BaseLayoutItem[]
            {
                new LayoutControlItem { Control = gridControl, TextVisible = false, Location = new Point(0, 0), Size = new Size(450, 300) },
                new EmptySpaceItem { Location = new Point(0, 300), Size = new Size(270, 28) },
                new LayoutControlItem { Control = btnOK, TextVisible = false, Location = new Point(270, 300), Size = new Size(90, 28) },
                new LayoutControlItem { Control = btnCancel, TextVisible = false, Location = new Point(360, 300), Size = new Size(90, 28) }
            });
            layoutControl1.Root = root;
            Controls.Add(layoutControl1);
            // Moving the fill-docked layout to the front makes it dock last, so it takes only the
            // space the top-docked error label leaves.
            layoutControl1.BringToFront();
            Size = new Size(450, 330);
        }

        public string GridColumnNameCaption { get; set; }

        public string GridColumnDescriptionCaption { get; set; }

        public bool ButtonSelectAllVisible { get; set; }

        public bool ButtonDeselectAllVisible { get; set; }

        public object DataSource
        {
            get => gridControl.DataSource;
            set => gridControl.DataSource = value;
        }

        public object FocusedRow => gridView.GetFocusedRow();

        public object GetRow(int rowHandle) => gridView.GetRow(rowHandle);

        protected int[] GetSelectedRowsHandles() => gridView.GetSelectedRows();

        protected abstract void InitGridColumns();

        protected override void InitControls()
        {
            // Until InitGridColumns runs, the grid holds only the State column. This builds the
            // columns once, and builds them again on the next load after ClearControls.
            if (gridView.Columns.Count == 1)
                InitGridColumns();
        }

        /// <summary>
        /// Turning it off limits the grid to one selected row, so GetSelectedRowsHandles returns at
        /// most one handle.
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
        /// Removes the columns InitGridColumns added, so that it may build them again.
        /// </summary>
        public override void ClearControls()
        {
            // Walking backwards means a removal never shifts a column that is still to be checked.
            for (var i = gridView.Columns.Count - 1; i >= 0; i--)
                if (gridView.Columns[i] != notificationColumn)
                    gridView.Columns.RemoveAt(i);
        }

        public abstract object GetSelectedRowId();

        public abstract object[] GetSelectedRowIds();

        public abstract void UpdateSelectedRow(object data);

        public abstract void ShowSelectedRowInfoDeletedByAnotherUser();
    }
}
