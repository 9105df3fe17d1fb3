/*
 * Presents an attendance monitor as a Windows Forms view that a presenter drives through
 * IAttendanceMonitorView. The presenter pushes localized captions, groups, statuses, result rows
 * and summary counts in through setters and Fill methods, and reads the user's choices back
 * through RadioGroupWhoValue, BackwardObservationTimoValue and SelectedGroups. The two buttons
 * forward to EventsHandler's OnGenerateResults and OnGenerateReport. CreateGridCollumns replaces
 * the designer's single column with columns built at runtime, and it reads the GridColumn caption
 * properties, so those captions must be set first; FillStatuses needs the repository it creates.
 * The LP numbering column is rewritten into the bound EventLogEntry rows on every draw and again
 * before the grid is handed out for printing.
 */
using DevExpress.XtraGrid;
using DevExpress.Data;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Rcp.Domain.Entities;
using Dratara.Presentation.Utils.Helpers;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Dratara.Application.Commands;
using Dratara.Rcp.Application.Views.StandardView;
using Dratara.Rcp.Presentation.WindowsForms.Properties;


namespace Dratara.Rcp.Presentation.WindowsForms.Views.Standard
{

    public partial class AttendanceMonitorView : Dratara.Presentation.WindowsForms.Core.View, IAttendanceMonitorView
    {
        /// <summary>
        /// Lookup editor for the Status column; it is created only by CreateGridCollumns, so it
        /// stays null until that method has run, and FillStatuses then supplies its rows.
        /// </summary>
        RepositoryItemLookUpEdit _statusRepository;
        /// <summary>
        /// Lookup editor for the EmployeeGroupId column; FillGroups creates it if it is missing,
        /// and CreateGridCollumns always replaces it with a new instance.
        /// </summary>
        RepositoryItemLookUpEdit _groupsRepository;

        public AttendanceMonitorView()
        {
            InitializeComponent();
        }

        private void AttendanceMonitorView_Load(object sender, EventArgs e)
        {
            // Clears the placeholder text that the designer puts into the info label.
            labelControlInfo.Text = "";
            // This handler is attached only here, so a SetRadioGroupWho call made before Load does
            // not change whether the group picker is enabled.
            radioGroupWho.SelectedIndexChanged += new EventHandler(radioGroupWho_SelectedIndexChanged);
            gridViewSource.CustomDrawCell += gridViewSource_CustomDrawCell;
            this.gridViewSource.PrintInitialize +=
            new PrintInitializeEventHandler(gridViewSource_PrintInitialize);
        }

        /// <summary>
        /// Numbers the LP column while it is drawn and writes the number back into the bound
        /// EventLogEntry.LP. With grouping active, a data row gets GetRowGroupIndexByRowHandle + 1;
        /// otherwise it gets its row handle + 1. For example, ungrouped handles 0 and 4 show 1 and
        /// 5.
        /// </summary>
        private void gridViewSource_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if (e.Column.FieldName.Equals("LP"))
            {
                GridView view = sender as GridView;
                var lpRow = (EventLogEntry)view.GetRow(e.RowHandle);
                // Computes the same number that the branches below assign. It is used only to
                // detect whether the stored LP differs, so the data-update bracket is opened only
                // when the row actually changes.
                int lpValue = view.GroupedColumns.Count != 0 && !view.IsGroupRow(e.RowHandle)
                    ? view.GetRowGroupIndexByRowHandle(e.RowHandle) + 1
                    : e.RowHandle + 1;
                bool lpChanged = lpRow != null && lpRow.LP != lpValue;
                if (lpChanged) gridViewSource.BeginDataUpdate();

                if (view.GroupedColumns.Count != 0 && !view.IsGroupRow(e.RowHandle))
                {
                    var row = (EventLogEntry)view.GetRow(e.RowHandle);
                    if (row != null) row.LP = view.GetRowGroupIndexByRowHandle(e.RowHandle) + 1;

                    e.DisplayText = (view.GetRowGroupIndexByRowHandle(e.RowHandle) + 1).ToString();
                    // In this branch CellValue is an int; in the ungrouped branch it is a string.
                    e.CellValue = view.GetRowGroupIndexByRowHandle(e.RowHandle) + 1;
                }
                else
                {
                    var row = (EventLogEntry)view.GetRow(e.RowHandle);
                    if (row != null) row.LP = e.RowHandle + 1;
                    e.DisplayText = (e.RowHandle + 1).ToString();
                    e.CellValue = (e.RowHandle + 1).ToString();
                }
                if (lpChanged) gridViewSource.EndDataUpdate();
            }
        }

        /// <summary>
        /// Sets up grid printing with margins of 50 on every side and landscape A4 paper.
        /// </summary>
        void gridViewSource_PrintInitialize(object sender, PrintInitializeEventArgs e)
        {
            var ps = e.PrintingSystem as PrintingSystemBase;
            ps.PageSettings.LeftMargin = 50;
            ps.PageSettings.RightMargin = 50;
            ps.PageSettings.TopMargin = 50;
            ps.PageSettings.BottomMargin = 50;
            ps.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.A4Rotated;

        }

        private void radioGroupWho_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The group picker is usable only while the second radio item, "Group" with value 1,
            // is selected; "All employees" disables it.
            lookUpEditSelectedGroup.Enabled = radioGroupWho.SelectedIndex == 1;
        }

        #region IAttendanceMonitorView implements

        #region Captions - localizable elements

        /// <summary>
        /// Setters in this region write straight into controls. The plain auto-properties only
        /// store text that CreateGridCollumns reads later.
        /// </summary>
        public string FormCaption
        {
            set { this.Caption = value; }
        }
        public string LayoutControlGroupPropretiesCaption
        {
            set { layoutControlGroupPropreties.Text = value; }
        }
        public string LayoutControlGroupWhenCaption
        {
            set { layoutControlGroupWhen.Text = value; }
        }
        public string LayoutControlGroupWhoCaption
        {
            set { layoutControlGroupWho.Text = value; }
        }
        public string LayoutControlGroupResultsCaption
        {
            set { layoutControlGroupResults.Text = value; }
        }
        public string LayoutControlItemBackwardObservationTimeCaption
        {
            set { layoutControlItemBackwardObservationTime.Text = value; }
        }
        public string LayoutControlItemSelectedGroupCaption
        {
            set { layoutControlItemSelectedGroup.Text = value; }
        }
        public string ButtonGetResultsCaption
        {
            set { btnGetResults.Text = value; }
        }
        public string LabelControlInfoCaption { get; set; }
        public string RadioGroupWhoItemAllEmployessCaption
        {
            // Items[0] and Items[1] depend on the designer's order: "All employees" first, "Group"
            // second.
            get { return radioGroupWho.Properties.Items[0].Description; }
            set { radioGroupWho.Properties.Items[0].Description = value; }
        }
        public string RadioGroupWhoItemGroupCaption
        {
            get { return radioGroupWho.Properties.Items[1].Description; }
            set { radioGroupWho.Properties.Items[1].Description = value; }
        }
        /// <summary>
        /// Read by CreateGridCollumns when it builds the columns, so a change after that call does
        /// not rename existing columns.
        /// </summary>
        public string GridColumnEmployeeLastNameCaption { get; set; }
        public string GridColumnEmployeeFirstNameCaption { get; set; }
        public string GridColumnStatusCaption { get; set; }
        public string GridColumnLoggedDateCaption { get; set; }
        public string GridColumnLoggedTimeCaption { get; set; }
        public string GridColumnEventTypeNameCaption { get; set; }
        public string GridColumnAttendanceTypeNameCaption { get; set; }
        public string GridColumnTerminalCaption { get; set; }
        public string GridColumnGroupCaption { get; set; }

        /// <summary>
        /// Used as the NullText of both the status lookup and the group lookup.
        /// </summary>
        public string GridColumnRepositoryNullText { get; set; }
        public string ButtonReportGeneratorCaption
        {
            set { btnReportGenerator.Text = value; }
        }
        public string LayoutControlGroupSummaryInformationsCaption
        {
            set { layoutControlGroupSummaryInformations.Text = value; }
        }
        public string LayoutControlItemCountOfPresentCaption
        {
            set { layoutControlItemCountOfPresent.Text = value; }
        }
        public string LayoutControlItemCountOfAbsenteesCaption
        {
            set { layoutControlItemCountOfAbsentees.Text = value; }
        }
        public string LayoutControlItemExitOnDutyCaption
        {
            set { layoutControlItemExitOnDuty.Text = value; }
        }
        public string LayoutControlItemEmployeeCountCaption
        {
            set { layoutControlItemEmployeeCount.Text = value; }
        }
        #endregion //captions

        /// <summary>
        /// Maps command codes to button enablement through the base class's IsEnabled: 2039 drives
        /// "Get results" and 7 drives "Report". Code 1 and any unlisted code leave the controls
        /// unchanged.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case 1:
                    break;
                case 2039:
                    btnGetResults.Enabled = IsEnabled(commandState);
                    break;
                case 7:
                    btnReportGenerator.Enabled = IsEnabled(commandState);
                    break;
            }
        }

        #region Events and EventsHandler

        public IAttendanceMonitorViewEvents EventsHandler
        {
            // The explicit cast throws if the base holds a handler of another type. A null handler
            // passes through as null, which the ?. calls below tolerate.
            get { return (IAttendanceMonitorViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        #endregion

        #region Member methods

        public void FillResult(List<EventLogEntry> results)
        {
            // Rebinding inside BeginUpdate/EndUpdate makes the grid refresh once; LP numbers are
            // filled in as the rows are drawn.
            gridControlSource.BeginUpdate();
            gridControlSource.DataSource = results;
            gridControlSource.EndUpdate();
        }

        public void SetBackwardObservationTime(int value)
        {
            // The designer gives this spin edit a default of 8 and a MaxValue of 24.
            spinEditBackwardObservationTime.EditValue = value;
        }

        /// <summary>
        /// Rebuilds the checked list from scratch with every group unchecked, so CheckGroups or
        /// SelectUnselectGroups must follow to restore a selection. The same list also becomes the
        /// data of the grid's group lookup.
        /// </summary>
        public void FillGroups(List<Group> groups)
        {
            if (_groupsRepository == null) _groupsRepository = new RepositoryItemLookUpEdit();

            _groupsRepository.DataSource = groups;

            lookUpEditSelectedGroup.Properties.Items.Clear();
            foreach (Group g in groups)
            {
                lookUpEditSelectedGroup.Properties.Items.Add(g.ID, g.UserFriendlyName, CheckState.Unchecked, true);
            }
        }

        /// <summary>
        /// Only checks items whose value is in the list and never unchecks others, so any earlier
        /// checks survive.
        /// </summary>
        public void CheckGroups(List<int> groups)
        {
            foreach (DevExpress.XtraEditors.Controls.CheckedListBoxItem item in lookUpEditSelectedGroup.Properties.Items)
            {
                if (groups.Contains(Convert.ToInt32(item.Value)))
                {
                    item.CheckState = CheckState.Checked;
                }
            }
        }

        public void SelectUnselectGroups(bool selectedFlag)
        {
            foreach (DevExpress.XtraEditors.Controls.CheckedListBoxItem item in lookUpEditSelectedGroup.Properties.Items)
            {
                // Sets every group item to the same state, checked for true and unchecked for
                // false.
                item.CheckState = selectedFlag ? CheckState.Checked : CheckState.Unchecked;
            }
        }

        /// <summary>
        /// Discards the designer's Status column and format condition and rebuilds all columns
        /// inside BeginInit/EndInit. The Status cell is coloured by value: 0 red, 1 sea green, 2
        /// royal blue; other values get no back colour.
        /// </summary>
        public void CreateGridCollumns()
        {
            gridViewSource.BeginInit();
            gridViewSource.Columns.Clear();
            gridViewSource.FormatConditions.Clear();

            // LP is bound to EventLogEntry.LP, with a width of 20; its values come from the draw
            // handler and CalculateLPCollumn, not from the data source.
            gridViewSource.Columns.Add(CreateGridColumn("LP", "LP", typeof(int), 20));
            gridViewSource.Columns.Add(CreateGridColumn("EmployeeFirstName", GridColumnEmployeeFirstNameCaption, typeof(string)));
            gridViewSource.Columns.Add(CreateGridColumn("EmployeeLastName", GridColumnEmployeeLastNameCaption, typeof(string)));


            var gColGroup = CreateGridColumn("EmployeeGroupId", GridColumnGroupCaption, typeof(int));
            gridViewSource.Columns.Add(gColGroup);
            var gColStatus = CreateGridColumn("Status", GridColumnStatusCaption, typeof(int));
            gridViewSource.Columns.Add(gColStatus);
            // LoggedOn is bound twice. The DateTime column shows the date, and the TimeValue type
            // selects the HH:mm format for the second column in CreateGridColumn.
            gridViewSource.Columns.Add(CreateGridColumn("LoggedOn", GridColumnLoggedDateCaption, typeof(DateTime)));
            gridViewSource.Columns.Add(CreateGridColumn("LoggedOn", GridColumnLoggedTimeCaption, (typeof(TimeValue))));
            gridViewSource.Columns.Add(CreateGridColumn("EventTypeCodeAndName", GridColumnEventTypeNameCaption, typeof(string)));
            gridViewSource.Columns.Add(CreateGridColumn("TerminalName", GridColumnTerminalCaption, typeof(string)));

            gridViewSource.FormatConditions.Add(CreateFormatExpression(gColStatus, false, @"[Status] = 0", System.Drawing.Color.Red, true));
            gridViewSource.FormatConditions.Add(CreateFormatExpression(gColStatus, false, @"[Status] = 1", System.Drawing.Color.SeaGreen, true));
            gridViewSource.FormatConditions.Add(CreateFormatExpression(gColStatus, false, @"[Status] = 2", System.Drawing.Color.RoyalBlue, true));
            // The status lookup displays Name and is keyed by ID; FillStatuses gives it rows
            // later.
            _statusRepository = RepositoryItemHelper.CreateItemLookUpEdit("Name", "ID", 0)
                                                    .NullText(GridColumnRepositoryNullText)
                                                    .AddColumn("Name", GridColumnStatusCaption, 80);
            gColStatus.ColumnEdit = _statusRepository;

            // The new group repository carries no data, so FillGroups must run after this method
            // for the group column to show names.
            _groupsRepository = RepositoryItemHelper.CreateItemLookUpEdit("UserFriendlyName", "ID", 0)
                                                    .NullText(GridColumnRepositoryNullText)
                                                    .AddColumn("UserFriendlyName", GridColumnGroupCaption, 80);
            gColGroup.ColumnEdit = _groupsRepository;
            gridViewSource.EndInit();
        }

        /// <summary>
        /// With applyToRow false, only the cell of the given column is coloured, not the whole row.
        /// </summary>
        StyleFormatCondition CreateFormatExpression(GridColumn gColStatus, bool applyToRow, string expression, System.Drawing.Color backColor, bool useBackColor)
        {
            var formatExpress = new StyleFormatCondition(DevExpress.XtraGrid.FormatConditionEnum.Expression)
            {
                Expression = expression,
                Column = gColStatus,
                ApplyToRow = applyToRow
            };

            formatExpress.Appearance.BackColor = backColor;
            formatExpress.Appearance.Options.UseBackColor = useBackColor;

            return formatExpress;
        }

        public void SetRadioGroupWho(int p)
        {
            // Once Load has attached the handler, changing the index also toggles the group
            // picker.
            radioGroupWho.SelectedIndex = p;
        }

        public void SetInfo(string p)
        {
            labelControlInfo.Text = p;
        }

        public int RadioGroupWhoValue
        {
            // Returns the selected item's value (0 or 1 here, matching its index), or -1 when
            // nothing is selected.
            get { return radioGroupWho.EditValue == null ? -1 : Convert.ToInt32(radioGroupWho.EditValue); }
        }

        public int BackwardObservationTimoValue
        {
            // Returns -1 when the spin edit is empty. The \d+ mask limits typed input to digits.
            get { return spinEditBackwardObservationTime.EditValue == null ? -1 : Convert.ToInt32(spinEditBackwardObservationTime.EditValue); }
        }


        /// <summary>
        /// Parses the checked items from their string form. For example, "3, 7" splits into "3" and
        /// " 7", trims to 3 and 7, and yields [3, 7]. Pieces that are not integers are skipped, and
        /// an empty string yields an empty list.
        /// </summary>
        public List<int> SelectedGroups
        {
            get
            {
                List<int> selectedGroupIds = new List<int>();
                object o = lookUpEditSelectedGroup.Properties.GetCheckedItems();

                if (!o.ToString().Equals(string.Empty))
                {
                    string[] ids = o.ToString().Split(',');

                    foreach (string s in ids)
                    {
                        int id = -1;

                        if (int.TryParse(s.Trim(), out id))
                        {
                            selectedGroupIds.Add(id);
                        }
                    }
                }

                return selectedGroupIds;
            }
        }
        /// <summary>
        /// Each count getter returns its label's current text, which is "0" from the designer until
        /// a Set…Value call changes it.
        /// </summary>
        public string EmployeeAllCount { get { return labelControlEmployeeCountValue.Text; } }
        public string EmployeePresentCount { get { return labelControlCountOfPresentValue.Text; } }
        public string EmployeeAbsenteeCount { get { return labelControlCountOfAbsenteesValue.Text; } }
        public string EmployeeExitOnDutyCount { get { return labelControlExitOnDutyValue.Text; } }

        public void SetEmployeeCountValue(string p)
        {
            labelControlEmployeeCountValue.Text = p;
        }

        public void SetCountOfPresentValue(string p)
        {
            labelControlCountOfPresentValue.Text = p;
        }

        public void SetCountOfAbsenteesValue(string p)
        {
            labelControlCountOfAbsenteesValue.Text = p;
        }

        public void SetExitOnDutyValue(string p)
        {
            labelControlExitOnDutyValue.Text = p;
        }

        public void FillStatuses(DataTable eventsMonitorStauses)
        {
            // Throws a NullReferenceException if CreateGridCollumns has not created
            // _statusRepository yet.
            _statusRepository.DataSource = eventsMonitorStauses;
        }

        /// <summary>
        /// Recomputes LP for every data row under a data-update lock, then returns the grid as the
        /// printable. Any exception from the recalculation is discarded so the grid is still
        /// returned, and finally keeps EndDataUpdate paired with BeginDataUpdate.
        /// </summary>
        public IPrintable ReportGridControl
        {
            get
            {
                gridViewSource.BeginDataUpdate();
                try
                {
                    CalculateLPCollumn();

                }
                catch (Exception)
                {
                }
                finally
                {
                    gridViewSource.EndDataUpdate();
                }

                return gridControlSource;
            }
        }

        /// <summary>
        /// True only while CalculateLPCollumn is running.
        /// </summary>
        bool _calculateColumnFlag = false;
        /// <summary>
        /// get LP - column value
        /// </summary>
        void CalculateLPCollumn()
        {
            // Before CreateGridCollumns adds an LP column, no row is touched.
            if (gridViewSource.Columns.ColumnByFieldName("LP") != null)
            {
                _calculateColumnFlag = true;

                // Walks visible data-row indexes 0..DataRowCount-1 and maps each one to its row
                // handle. In grouped mode a row is updated only when its group index is 0 or more;
                // ungrouped, LP becomes handle + 1.
                for (var i = 0; i < gridViewSource.DataRowCount; i++)
                {
                    var rh = gridViewSource.GetRowHandle(i);
                    if (gridViewSource.GroupedColumns.Count != 0 && !gridViewSource.IsGroupRow(rh))
                    {
                        var row = (EventLogEntry)gridViewSource.GetRow(rh);
                        if (row != null)
                        {
                            int groupRow = gridViewSource.GetRowGroupIndexByRowHandle(rh == 0 ? 0 : rh);

                            if (groupRow >= 0)
                            {
                                row.LP = groupRow + 1;
                            }
                        }
                    }
                    else
                    {
                        var row = (EventLogEntry)gridViewSource.GetRow(rh);
                        if (row != null) row.LP = rh + 1;
                    }
                }
            }
            _calculateColumnFlag = false;
        }
        GridColumn CreateGridColumn(string fieldName, string caption, Type type, int width)
        {
            var column = CreateGridColumn(fieldName, caption, type);
            // Same as the overload below, plus a fixed width in pixels.
            column.Width = width;
            return column;
        }

        GridColumn CreateGridColumn(string fieldName, string caption, Type type)
        {

            var column = new GridColumn()
            {
                Caption = caption,
                FieldName = fieldName,
                Visible = true,
            };

            // Every generated column is read-only and cannot take focus, so the grid serves only
            // for display.
            column.OptionsColumn.AllowEdit = false;
            column.OptionsColumn.AllowFocus = false;
            column.OptionsColumn.ReadOnly = true;

            if (type == typeof(DateTime))
            {
                column.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                column.GroupFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                // The date format is applied to group headers as well, so grouping by date shows
                // the same yyyy-MM-dd text as the cells.
                column.DisplayFormat.FormatString = @"yyyy\-MM\-dd";
                column.GroupFormat.FormatString = @"yyyy\-MM\-dd";


            }
            // TimeValue only selects this format; the bound value is still the DateTime in
            // LoggedOn.
            if (type == typeof(TimeValue))
            {
                column.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                column.GroupFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                column.DisplayFormat.FormatString = @"HH\:mm";
                column.GroupFormat.FormatString = @"HH\:mm";
            }
            return column;
        }

        #endregion

        #region Methods
        #endregion Methods

        #region Implements IAttendanceMonitorViewEvents

        public void OnTestCommand()
        {
        }

        public void OnGenerateReport()
        {
            // Does nothing when no handler is set.
            EventsHandler?.OnGenerateReport();
        }

        public void OnGenerateResults()
        {
            // Does nothing when no handler is set.
            EventsHandler?.OnGenerateResults();
        }

        #endregion

        #endregion

        #region Actions
        private void btnGetResults_Click(object sender, EventArgs e)
        {
            // Leaves the query, and filling the grid and counts, to the presenter.
            OnGenerateResults();
        }

        private void btnReportGenerator_Click(object sender, EventArgs e)
        {
            // The click is ignored when the grid reports that printing is not available.
            if (!gridControlSource.IsPrintingAvailable)
                return;

            OnGenerateReport();
        }
        #endregion Actions
    }
}
