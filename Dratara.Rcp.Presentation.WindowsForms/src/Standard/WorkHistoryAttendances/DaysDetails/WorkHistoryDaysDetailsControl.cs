/*
 * Shows a grid of per-day work history rows and turns toolbar, popup-menu and grid actions into
 * events for an outside listener. FillControls binds the rows from the wrapper's DaysDetailsItems,
 * and SetRowsToSelectedDate moves focus to a given day. As each cell is drawn,
 * gridView1_CustomDrawCell styles it from flags on its TaDaysDetailsItem. The add, edit and remove
 * items on the toolbar and on the popup menu share the same handlers, so both places raise the
 * same events. SelectedId, SelectedTaDaysDetailsItem and ProposedDateTime are read from the
 * focused grid row, so a listener should query them after focus has settled.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Rcp.Application.Services.CalculationEngine.Common;
using Dratara.Rcp.Application.Views.StandardView.WorkHistoryAttendances.DaysDetails;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace Dratara.Rcp.Presentation.WindowsForms.Views.Standard.WorkHistoryAttendances.DaysDetails
{
    public partial class WorkHistoryDaysDetailsControl : DevExpress.XtraEditors.XtraUserControl,
                                                         IWorkHistoryDaysDetailsControl,
                                                         IWorkHistoryDaysDetailsControlLocalizableElements
    {
        #region Private fields

        /// <summary>
        /// Fonts made once from the group-row font in the constructor and reused by
        /// gridView1_CustomDrawCell on every cell paint.
        /// </summary>
        private System.Drawing.Font _fontBold;
        private System.Drawing.Font _fontItalic;
        private System.Drawing.Font _fontRegular;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarButtonItem barButtonItemXML;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem4;
        private DevExpress.XtraBars.BarButtonItem barButtonItem5;
        private DevExpress.XtraGrid.Columns.GridColumn workDateStrColumn;
        private DevExpress.XtraGrid.Columns.GridColumn statusCodeColumn;
        private DevExpress.XtraGrid.Columns.GridColumn nameColumn;
        private DevExpress.XtraGrid.Columns.GridColumn eventNameColumn;
        private DevExpress.XtraGrid.Columns.GridColumn attTerminalGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn commentColumn;
        private DevExpress.XtraGrid.Columns.GridColumn totalTimeColumn;
        private DevExpress.XtraGrid.Columns.GridColumn caclulatedTimeColumn;
        internal DevExpress.XtraBars.BarButtonItem addEventBarButton;
        internal DevExpress.XtraBars.BarButtonItem editEventBarButton;
        internal DevExpress.XtraBars.BarButtonItem removeEventBarButton;
        internal DevExpress.XtraGrid.GridControl gridControl1;
        internal DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        internal DevExpress.XtraBars.BarButtonItem addEventPopupMenuItem;
        internal DevExpress.XtraBars.BarButtonItem editPopupMenuItem;
        internal DevExpress.XtraBars.BarButtonItem removePopupMenuItem;
        internal DevExpress.XtraBars.BarButtonItem editAbsencePopupMenuItem;
        internal DevExpress.XtraBars.BarButtonItem xmlPopupMenuitem;
        public DevExpress.XtraBars.BarButtonItem reportBarButtonItem;
        internal DevExpress.XtraBars.BarButtonItem reviseCurrentDefinitionPopupMenuItem;
        private BarButtonItem barButtonItemMakeSnapshot;
        private GridColumn addedColumn1;
        private RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private BarButtonItem showSelectedDayPopupMenuItem;
        private GridColumn isOutOfDefRangeCol;
        RepositoryItemCheckEdit repositoryItemCheckEdit2;
        /// <summary>
        /// Created with Clip sizing and attached to the StatusImg column in the constructor, so a
        /// status image larger than the cell is cut off rather than scaled.
        /// </summary>
        private RepositoryItemPictureEdit _colorRepositoryPictureEditItem = RepositoryItemHelper.CreatePictureEdit(DevExpress.XtraEditors.Controls.PictureSizeMode.Clip);


        /// <summary>
        /// Set when the control is built and overwritten by GetProposedDateTime only when a row is
        /// focused, so with no focused row the last proposed value, or this construction time, is
        /// returned.
        /// </summary>
        private DateTime _currentDateTime = DateTime.Now;
        private BarButtonItem barButtonItemShowHideEventsUnderDefinition;
        public bool ShowHideEventsUnderRangeDefinitionStatus = true;

        #endregion

        #region Ctor

        public WorkHistoryDaysDetailsControl()
        {
            InitializeComponent();
            // These two buttons are placed on the main bar at design time and hidden here, so
            // captions assigned to them later have no visible effect.
            barButtonItemXML.Visibility = BarItemVisibility.Never;
            barButtonItemMakeSnapshot.Visibility = BarItemVisibility.Never;

            // Goes through the column's field name, so this lookup depends on the designer keeping
            // FieldName "StatusImg" on statusCodeColumn.
            gridView1.Columns[@"StatusImg"].RepositoryItem(_colorRepositoryPictureEditItem);

            // The Regular, Bold and Italic variants share the family and size of the group-row
            // font, so summary and comment cells keep the grid's base font and only the style
            // changes.
            _fontRegular = new System.Drawing.Font(gridView1.Appearance.GroupRow.Font, System.Drawing.FontStyle.Regular);
            _fontBold = new System.Drawing.Font(gridView1.Appearance.GroupRow.Font, System.Drawing.FontStyle.Bold);
            _fontItalic = new System.Drawing.Font(gridView1.Appearance.GroupRow.Font, System.Drawing.FontStyle.Italic);
        }

        #endregion

        #region Localizable

        /// <summary>
        /// Write-only caption setters fed by a localizer; each one replaces the designer's default
        /// caption on a single bar or popup item.
        /// </summary>
        public string ButtonAddCaption { set { addEventBarButton.Caption = value; } }
        public string ButtonEditCaption { set { editEventBarButton.Caption = value; } }
        public string ButtonRemoveCaption { set { removeEventBarButton.Caption = value; } }
        public string ButtonReportCaption { set { reportBarButtonItem.Caption = value; } }
        public string ButtonXMLCaption { set { barButtonItemXML.Caption = value; } }
        public string ButtonMakeSnapshotCaption { set { barButtonItemMakeSnapshot.Caption = value; } }

        public string ButtonItemShowHideEventsUnderDefinitionCaption { set { barButtonItemShowHideEventsUnderDefinition.Caption = value; } }

        /// <summary>
        /// Grid captions are found by FieldName, not by column variable, so each string here must
        /// match a designer FieldName; for example "StatusImg" is the column whose default caption
        /// is "-".
        /// </summary>
        public string GridColumnWorkDateStr { set { this.gridView1.Columns.ColumnByFieldName(@"WorkDateStr").Caption = value; } }
        public string GridColumnColorCode { set { this.gridView1.Columns.ColumnByFieldName(@"StatusImg").Caption = value; } }
        public string GridColumnTotalTime { set { this.gridView1.Columns.ColumnByFieldName(@"TotalTime").Caption = value; } }
        public string GridColumnCalculatedTime { set { this.gridView1.Columns.ColumnByFieldName(@"CalculatedTime").Caption = value; } }
        public string GridColumnAttendanceTypeName { set { this.gridView1.Columns.ColumnByFieldName(@"AttTypeName").Caption = value; } }
        public string GridColumnEventName { set { this.gridView1.Columns.ColumnByFieldName(@"EventName").Caption = value; } }
        public string GridColumnAttendanceTerminalName { set { this.gridView1.Columns.ColumnByFieldName(@"AttTerminalName").Caption = value; } }
        public string GridColumnAddedFlag { set { this.gridView1.Columns.ColumnByFieldName(@"Added").Caption = value; } }

        public string GridColumnComment { set { this.gridView1.Columns.ColumnByFieldName(@"Comment").Caption = value; } }


        public string PopupMenuItemButtonAddEventCaption { set { addEventPopupMenuItem.Caption = value; } }
        public string PopupMenuItemButtonEditEventCaption { set { editPopupMenuItem.Caption = value; } }
        public string PopupMenuItemButtonRemoveEventCaption { set { removePopupMenuItem.Caption = value; } }
        public string PopupMenuItemButtonEditAbsenceCaption { set { editAbsencePopupMenuItem.Caption = value; } }

        public string PopupMenuItemButtonReviseCurrentDefinitionCaption { set { reviseCurrentDefinitionPopupMenuItem.Caption = value; } }

        public string PopupMenuItemButtonShowSelectedDayCaption { set { showSelectedDayPopupMenuItem.Caption = value; } }

        #endregion

        #region IWorkHistoryDaysDetailsControl Members

        /// <summary>
        /// BeginUpdate and EndUpdate wrap the rebinding so the grid rebuilds and repaints once; the
        /// bound items are the rows that the other members cast to TaDaysDetailsItem.
        /// </summary>
        public void FillControls(TaWorkHistoryWrapper workHistory)
        {
            this.gridControl1.BeginUpdate();
            this.gridControl1.DataSource = workHistory.DaysDetailsItems;
            this.gridControl1.EndUpdate();

        }


        /// <summary>
        /// DateTime.MinValue means no date, and focus is left where it is; otherwise the time of
        /// day is dropped and the first row whose WorkDayDate equals that day is focused.
        /// </summary>
        public void SetRowsToSelectedDate(DateTime date)
        {
            // set focus to corresponding date day
            if (!date.Equals(DateTime.MinValue))
            {
                int rowID = gridView1.LocateByValue(@"WorkDayDate", date.Date);
                // A missed lookup comes back as Int32.MinValue, and focus stays unchanged in that
                // case.
                if (rowID != Int32.MinValue)
                    gridView1.FocusedRowHandle = rowID;
            }
        }

        #endregion

        #region Event Handling

        /// <summary>
        /// Runs for every painted cell and changes only the appearance and display text passed in
        /// e, never the bound item.
        /// </summary>
        private void gridView1_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            GridView gridView = sender as GridView;
            if (gridView == null) return;

            TaWorkResults.TaDaysDetailsItem item = gridView.GetRow(e.RowHandle) as TaWorkResults.TaDaysDetailsItem;

            if (item != null && item.IsSummary)
            {
                // The focused summary row keeps the grid's focus color so the selection stays
                // visible; other summary rows are drawn AliceBlue.
                if (e.RowHandle != gridView.FocusedRowHandle)
                    e.Appearance.BackColor = System.Drawing.Color.AliceBlue;
                e.Appearance.Font = _fontBold;
            }

            // The designer gives the Comment column a bold font; this switches ordinary rows back
            // to regular, so only summary rows show a bold comment.
            if (item != null && e.Column.FieldName == "Comment" && !item.IsSummary)
            {
                e.Appearance.Font = _fontRegular;
            }

            if (e.Column.FieldName == @"AttTypeName")
            {
                if (item.IsWarning)
                    e.Appearance.ForeColor = System.Drawing.Color.Red;
                // The Contains check stops the marker from being added twice when the text already
                // holds it, so a corrected row shows one trailing " •".
                if (item.IsCorrected)
                     e.DisplayText += e.DisplayText.Contains("•") ? "" : " •";
                // Applied after the warning and corrected steps, so for an out-of-range row the
                // fixed text replaces any marker, while a red warning color set just above is
                // kept. The designer's format condition also greys the whole row.
                if(item.IsOutOfDefRange)
                {
                    e.DisplayText = "Rejestracja poza defnicją dnia pracy";
                    e.Appearance.Font = _fontItalic;
                }
            }
        }

        /// <summary>
        /// Each event is raised with the original sender and event args passed through unchanged. A
        /// listener must tell toolbar, popup and grid sources apart through the sender if it needs
        /// to.
        /// </summary>
        public event EventHandler OnAddEventLogEntry;

        public event EventHandler OnUpdateEventLogEntry;

        public event EventHandler OnDeleteEventLogEntry;

        /// <summary>
        /// Raised on every focus change in gridView1, including focus changes caused by
        /// SetRowsToSelectedDate and by rebinding.
        /// </summary>
        public event EventHandler OnSelectedEventLogEntryChanged;

        public event EventHandler OnReportCommand;

        /// <summary>
        /// Raised by the popup item and by a double click on a summary row.
        /// </summary>
        public event EventHandler OnReviseCurrentDefinitionCommand;
        public event EventHandler OnMakeSnapshotCommand;
        public event EventHandler OnShowSelectedDayCommand;
        public event EventHandler OnShowHideEventsUnderDefinition;

        

        private void AddEventBarButtonClick(object sender, ItemClickEventArgs e)
        {
            if (OnAddEventLogEntry != null)
                OnAddEventLogEntry(sender, e);
        }

        private void EditEventBarButtonClick(object sender, ItemClickEventArgs e)
        {
            if (OnUpdateEventLogEntry != null)
                OnUpdateEventLogEntry(sender, e);
        }

        /// <summary>
        /// Returns -1 unless exactly one row is selected. In that case the id comes from the
        /// focused row, and an empty focus also gives -1.
        /// </summary>
        private int GetSelectedIdFromGrid()
        {
            int[] selectedRowHandles = (gridView1.SelectedRowsCount == 1)
                                           ? gridView1.GetSelectedRows()
                                           : new int[] { -1 };

            if (selectedRowHandles[0] != -1)
            {
                TaWorkResults.TaDaysDetailsItem row = (TaWorkResults.TaDaysDetailsItem) gridView1.GetFocusedRow();

                return row == null ? -1 : row.EventId;
            }
            else
                return -1;
        }
        /// <summary>
        /// Uses the same single-selection check as GetSelectedIdFromGrid: null unless exactly one
        /// row is selected, otherwise the focused row.
        /// </summary>
        public TaWorkResults.TaDaysDetailsItem SelectedTaDaysDetailsItem
        {
            get
            {
                int[] selectedRowHandles = (gridView1.SelectedRowsCount == 1)
                                           ? gridView1.GetSelectedRows()
                                           : new int[] { -1 };

                if (selectedRowHandles[0] != -1)
                {
                    TaWorkResults.TaDaysDetailsItem row = (TaWorkResults.TaDaysDetailsItem)gridView1.GetFocusedRow();

                    return row;
                }
                else
                    return null;
            }
        }

        /// <summary>
        /// A summary row proposes its WorkDayDate as is. Any other row proposes its WorkDayDate
        /// plus a zero span plus one minute, so a row dated at midnight proposes 00:01 on that day.
        /// </summary>
        private DateTime GetProposedDateTime()
        {
            TaWorkResults.TaDaysDetailsItem row = (TaWorkResults.TaDaysDetailsItem) gridView1.GetFocusedRow();
            if (row != null)
            {
                if (row.IsSummary)
                    _currentDateTime = row.WorkDayDate;
                else
                {
                    // WorkDayDate goes through a string round trip before the minute is added, so
                    // the result has no sub-second part.
                    DateTime dt = DateTime.Parse(row.WorkDayDate.ToString());
                    TimeSpan ts = row.WorkTimeStr==null? TimeSpan.Zero : new TimeSpan(0,0,0);
                    _currentDateTime = (dt + ts).AddMinutes(1);
                }
            }

            return _currentDateTime;
        }

        /// <summary>
        /// Computed on each read, so the value follows the current selection and focus rather than
        /// being cached.
        /// </summary>
        public int SelectedId
        {
            get { return GetSelectedIdFromGrid(); }
        }

        /// <summary>
        /// Each read goes through GetProposedDateTime and so may overwrite _currentDateTime.
        /// </summary>
        public DateTime ProposedDateTime
        {
            get { return GetProposedDateTime(); }
        }

        private void removeEventBarButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (OnDeleteEventLogEntry != null)
                OnDeleteEventLogEntry(sender, e);
        }
        private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            if (OnSelectedEventLogEntryChanged != null)
                OnSelectedEventLogEntryChanged(sender, e);
        }
        /// <summary>
        /// Only the right button opens the menu. It uses the cursor's screen position, and the
        /// popup works on whatever row is focused at that moment.
        /// </summary>
        private void gridView1_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                System.Drawing.Point popPoint = new System.Drawing.Point(Control.MousePosition.X, Control.MousePosition.Y);
                popupMenu1.ShowPopup(barManager1, popPoint);
            }
        }

        private void barButtonItem1_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (OnReportCommand != null)
                OnReportCommand(sender, e);
        }

        private void reviseCurrentDefinitionPopupMenuItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (OnReviseCurrentDefinitionCommand != null)
                OnReviseCurrentDefinitionCommand(sender, e);
        }

        private void showSelectedDayPopupMenuItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (OnShowSelectedDayCommand != null)
                OnShowSelectedDayCommand(sender, e);

        }

        /// <summary>
        /// Enables revise only for a focused summary row, the same rule gridControl1_DoubleClick
        /// uses before raising the revise event.
        /// </summary>
        private void popupMenu1_BeforePopup(object sender, CancelEventArgs e)
        {
            TaWorkResults.TaDaysDetailsItem row = (TaWorkResults.TaDaysDetailsItem)gridView1.GetFocusedRow();
            reviseCurrentDefinitionPopupMenuItem.Enabled = row != null && row.IsSummary;
        }

        private void barButtonItemMakeSnapshot_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (OnMakeSnapshotCommand != null)
                OnMakeSnapshotCommand(sender, e);

        }
        #endregion

        private void barButtonItemMakeXML_ItemClick(object sender, ItemClickEventArgs e)
        {
            
        }

        /// <summary>
        /// Double clicks on anything but a summary row, or with no focused row, do nothing.
        /// </summary>
        private void gridControl1_DoubleClick(object sender, EventArgs e)
        {
            TaWorkResults.TaDaysDetailsItem row = (TaWorkResults.TaDaysDetailsItem)gridView1.GetFocusedRow();
            if (row != null && row.IsSummary)
            {
                if (OnReviseCurrentDefinitionCommand != null)
                    OnReviseCurrentDefinitionCommand(sender, e);
            }
            
        }

        /// <summary>
        /// Only forwards the click; the toggled state is not kept in this handler.
        /// </summary>
        private void barButtonItemShowHideEventsUnderDefinition_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (OnShowHideEventsUnderDefinition != null)
                OnShowHideEventsUnderDefinition(sender, e);
        }
    }
}
