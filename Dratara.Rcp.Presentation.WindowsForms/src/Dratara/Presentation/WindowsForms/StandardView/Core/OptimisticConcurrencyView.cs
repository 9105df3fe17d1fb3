/*
 * Shows conflict rows in a read-only grid, with a Take theirs button added below the dialog's OK
 * and Cancel row. The presenter fills Orginal, Current and Stored and binds the rows through
 * DataSource. Subclasses define the columns in InitGridColumns, which InitControls runs only once.
 */
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;

namespace Dratara.Presentation.WindowsForms.StandardView.Core
{
    /// <summary>
    /// Shows the copy the user began with, the user's changes and the stored copy another user
    /// saved; OK saves the user's changes, Take theirs keeps the stored copy.
    /// </summary>
    public abstract class OptimisticConcurrencyView : DialogView, IOptimisticConcurrencyView
    {
        protected PopupMenu popupMenu;
        protected GridControl gridControl;
        protected GridView gridView;
        protected SimpleButton btnTakeTheirs;
        private bool _columnsCreated;

        protected OptimisticConcurrencyView()
        {
            popupMenu = new PopupMenu();
            gridControl = new GridControl { Name = "gridControl", Dock = DockStyle.Fill };
            gridView = new GridView { Name = "gridView" };
            gridView.OptionsBehavior.Editable = false;
            gridControl.MainView = gridView;
            // The first column shows each row's ConcurrencyState under a blank caption.
            gridView.Columns.Add(new GridColumn { FieldName = "ConcurrencyState", Caption = " ", VisibleIndex = 0, Width = 60 });
            btnTakeTheirs = new SimpleButton { Name = "btnTakeTheirs", Text = "Take theirs", Dock = DockStyle.Bottom };
            // Take theirs reaches the presenter only if the presenter implements
            // IOptimisticConcurrencyViewEvents; otherwise the click does nothing.
            btnTakeTheirs.Click += (s, e) => (EventsHandler as IOptimisticConcurrencyViewEvents)?.OnTakeTheirsCommand();
            Controls.Add(gridControl);
            // Take theirs is added after the base's OK and Cancel row, so it docks first and sits
            // at the very bottom, under that row.
            Controls.Add(btnTakeTheirs);
            // Bringing the fill-docked grid to the front makes it laid out last, so it takes only
            // the space above the bottom-docked rows.
            gridControl.BringToFront();
        }

        public Entity Orginal { get; set; }

        public Entity Current { get; set; }

        public Entity Stored { get; set; }

        public bool ControlsAreFiled { get; set; }

        public string GridColumnNameCaption { get; set; }

        public string GridColumnDescriptionCaption { get; set; }

        public object DataSource
        {
            get => gridControl.DataSource;
            set => gridControl.DataSource = value;
        }

        protected abstract void InitGridColumns();

        protected void AddColumnToGrid(GridColumn column)
        {
            gridView.Columns.Add(column);
        }

        protected override void InitControls()
        {
            // Makes InitGridColumns run only the first time, so the columns are never added twice.
            if (!_columnsCreated)
            {
                _columnsCreated = true;
                InitGridColumns();
            }
        }
    }
}
