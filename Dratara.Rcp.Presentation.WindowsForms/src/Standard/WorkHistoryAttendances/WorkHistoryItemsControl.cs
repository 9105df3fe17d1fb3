/*
 * A grid for work-history lists that its subclasses extend. Subclasses add columns with
 * AddColumns, and callers bind a row list with FillControls. A right mouse press on the grid opens
 * a popup menu, and each item raises one of the public command events. ProposedDateTime reads the
 * focused day row, so the event handlers can learn the chosen date. SetRowsToSelectedDate moves
 * the focus to the row of a given date.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using Dratara.Rcp.Application.Services.CalculationEngine.Common;

namespace Dratara.Rcp.Presentation.WindowsForms.Views.Standard.WorkHistoryAttendances
{
    /// <summary>
    /// A work-history grid with its popup menu: the days list, the attendance type sums and the
    /// discrepancies share it.
    /// </summary>
    public partial class WorkHistoryItemsControl : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Starts at the construction time. It keeps its last value whenever the focused row is not
        /// a day item, and ProposedDateTime then returns that value.
        /// </summary>
        private DateTime _currentDateTime = DateTime.Now;

        public WorkHistoryItemsControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Name is set equal to FieldName so that Caption can look up a column by field name. The
        /// call order sets the column order.
        /// </summary>
        protected void AddColumns(params string[] fieldNames)
        {
            foreach (string fieldName in fieldNames)
                gridView1.Columns.Add(new GridColumn { FieldName = fieldName, Name = fieldName, Visible = true });
        }

        protected void Caption(string fieldName, string caption)
        {
            // The null check lets a subclass set captions for columns it never added.
            if (gridView1.Columns[fieldName] != null)
                gridView1.Columns[fieldName].Caption = caption;
        }

        public event EventHandler OnAddEventLogEntry;
        public event EventHandler OnEditAbsenceCommand;
        public event EventHandler OnReviseCurrentDefinitionCommand;
        public event EventHandler OnShowSelectedDayCommand;
        public event EventHandler OnReportCommand;

        public void FillControls(IList items)
        {
            // BeginUpdate and EndUpdate wrap the rebinding so the grid redraws once.
            gridControl1.BeginUpdate();
            gridControl1.DataSource = items;
            gridControl1.EndUpdate();
        }

        public void SetRowsToSelectedDate(DateTime date)
        {
            // DateTime.MinValue stands for no date, and the focus is left unchanged.
            if (date.Equals(DateTime.MinValue)) return;
            // Matches the WorkDayDate value against the date with its time dropped, so only rows
            // holding a midnight WorkDayDate match. Int32.MinValue is the no-match result tested
            // below.
            int rowID = gridView1.LocateByValue(@"WorkDayDate", date.Date);
            if (rowID != Int32.MinValue)
                gridView1.FocusedRowHandle = rowID;
        }

        public void SetControlsEnabled(bool state)
        {
            // The show-selected-day item is left out, so it stays enabled whatever the state.
            addEventPopupMenuItem.Enabled = state;
            editAbsencePopupMenuItem.Enabled = state;
            reviseCurrentDefinitionPopupMenuItem.Enabled = state;
            reportPopupMenuItem.Enabled = state;
        }

        public DateTime ProposedDateTime
        {
            get
            {
                // A detail row proposes its day at 00:01, and a summary row gives its WorkDayDate
                // unchanged. A null row or another row type fails the pattern and leaves the last
                // value.
                if (gridView1.GetFocusedRow() is TaWorkResults.TaDayItem row)
                    _currentDateTime = row.IsSummary ? row.WorkDayDate : row.WorkDayDate.Date.AddMinutes(1);
                return _currentDateTime;
            }
        }

        private void gridView1_MouseDown(object sender, MouseEventArgs e)
        {
            // Only the right button opens the menu, at the screen position of the cursor.
            if (e.Button == MouseButtons.Right)
                popupMenu1.ShowPopup(barManager1, Control.MousePosition);
        }

        /// <summary>
        /// Each item forwards its click to one event and does nothing when no one subscribes. The
        /// sender passed on is the menu item, not this control.
        /// </summary>
        private void addEventPopupMenuItem_ItemClick(object sender, ItemClickEventArgs e) => OnAddEventLogEntry?.Invoke(sender, e);
        private void editAbsencePopupMenuItem_ItemClick(object sender, ItemClickEventArgs e) => OnEditAbsenceCommand?.Invoke(sender, e);
        private void reviseCurrentDefinitionPopupMenuItem_ItemClick(object sender, ItemClickEventArgs e) => OnReviseCurrentDefinitionCommand?.Invoke(sender, e);
        private void showSelectedDayPopupMenuItem_ItemClick(object sender, ItemClickEventArgs e) => OnShowSelectedDayCommand?.Invoke(sender, e);
        private void reportPopupMenuItem_ItemClick(object sender, ItemClickEventArgs e) => OnReportCommand?.Invoke(sender, e);
    }
}
