/*
 * Shows a grouped report grid with a toolbar for report templates and saved filters, a left
 * settings panel for the time range and the group or person selection, and a right panel listing
 * the available columns. Button clicks and menu picks become On*Command calls on the presenter
 * held in EventsHandler. The presenter fills the view through FillReportTemplates,
 * FillReportFilters, InitGridReportDetailsColumns, FillReportData and RestoreTemplate. Template
 * and filter selection, per-column edits in _currentColumnInfos, custom summary totals and the
 * deepest group level are kept in fields shared by these paths. Columns must be added by
 * InitGridReportDetailsColumns before RestoreTemplate, FillReportData or a filter can act on them,
 * because each of those looks columns up by field name.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Localization;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Printing;
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Rcp.Application.Views.StandardView.ReportCenter.GroupReport;
using Dratara.Rcp.Domain.Entities;
using Dratara.Rcp.Domain.Helpers;
using Dratara.Rcp.Presentation.WindowsForms.Views.Standard.Common;

namespace Dratara.Rcp.Presentation.WindowsForms.Views
{
    public partial class ReportCenterGroupReportView : Dratara.Presentation.WindowsForms.Core.View,
        IReportCenterGroupReportView,
        IReportCenterGroupReportViewLocalizableElements,
        IReportCenterGroupReportViewEvents
    {
        /// <summary>
        /// ID of the filter named on the filter sub-menu, where 0 means no filter. It comes from a
        /// filter item's Id, which FillReportFilters sets to the filter ID.
        /// AdjustButtonToChangedFilters disables save, edit and delete while it is 0.
        /// </summary>
        private int _lastSelectedFilterId;
        /// <summary>
        /// List last passed to FillReportFilters. AdjustViewToFilter looks up the clicked filter
        /// here by ID, so it stays null until the presenter has filled the filters.
        /// </summary>
        private List<OperatorViewFilter> _operatorViewFilters;
        /// <summary>
        /// Highest GroupIndex among the grouped columns, recomputed after each grouping change.
        /// FullCollapse collapses this level: grouping by two columns with GroupIndex 0 and 1 gives
        /// 1.
        /// </summary>
        private int _collapseGroupLevel;
        /// <summary>
        /// Running total per summary item between the Start and Finalize passes. TimeSpan values
        /// are added as minutes and int values as plain numbers.
        /// </summary>
        private readonly Dictionary<object, double> _summaryCalculateTotalSum = new Dictionary<object, double>();
        /// <summary>
        /// Type of the most recent non-null value seen by each summary item. It stays null when
        /// every value was null, and Finalize then leaves the total unset.
        /// </summary>
        private readonly Dictionary<object, Type> _summaryCalculateDataType = new Dictionary<object, Type>();
        /// <summary>
        /// Templates last passed to FillReportTemplates. They are searched by _selectedTemplate to
        /// decide whether the selected template is the default one.
        /// </summary>
        private List<ReportGroupTemplate> _reportGroupTemplates;
        /// <summary>
        /// ID of the selected template. FillReportTemplates and the template click handler set it
        /// together with barSubItemTemplates.Tag, which LastSelectedTemplateId reads back.
        /// </summary>
        private int _selectedTemplate;

        public ReportCenterGroupReportView()
        {
            // The designer controls must exist first, because the next two calls attach handlers
            // to gridView1 and configure it.
            InitializeComponent();
            InitializeEventHandlers();
            InitializeSettingsGrids();
        }

        /// <summary>
        /// These grid and toolbar handlers are attached once, in code. The designer wires the other
        /// buttons.
        /// </summary>
        private void InitializeEventHandlers()
        {
            reportPrintButtonClick.ItemClick += BtnReportPrint_ItemClick;
            btnFullExpand.ItemClick += BtnFullExpand_ItemClick;
            btnFullCollapse.ItemClick += BtnFullCollapse_ItemClick;
            gridView1.CustomSummaryCalculate += GridViewReportDetails_CustomSummaryCalculate;
            gridView1.PopupMenuShowing += GridViewReportDetails_PopupMenuShowing;
            gridView1.AfterPrintRow += GridViewReportDetails_AfterPrintRow;
            gridView1.CalcRowHeight += GridViewReportDetails_CalcRowHeight;
            gridView1.CustomDrawRowIndicator += GridViewReportDetails_CustomDrawRowIndicator;
            gridView1.RowCellStyle += GridViewReportDetails_RowCellStyle;
            gridView1.EndGrouping += GridViewReportDetails_EndGrouping;
            gridView1.EndSorting += GridViewReportDetails_EndSorting;
            gridView1.CustomDrawCell += GridViewReportDetails_CustomDrawCell;
            gridView1.ColumnPositionChanged += GridViewReportDetails_ColumnPositionChanged;
        }

        private void InitializeSettingsGrids()
        {
            SetSettingsGridViewReportDetails();
        }

        /// <summary>
        /// BeginInit and EndInit batch the settings below so the view applies them together. The
        /// 6.75 pt font, the 10 px data rows set in CalcRowHeight and the 15 px group rows keep the
        /// grid and its printout compact.
        /// </summary>
        private void SetSettingsGridViewReportDetails()
        {
            gridView1.BeginInit();
            gridView1.OptionsPrint.UsePrintStyles = true;
            gridView1.AppearancePrint.HeaderPanel.TextOptions.Trimming = Trimming.Default;
            gridView1.AppearancePrint.HeaderPanel.TextOptions.WordWrap = WordWrap.Wrap;
            gridView1.AppearancePrint.HeaderPanel.TextOptions.HAlignment = HorzAlignment.Near;
            gridView1.OptionsView.AllowHtmlDrawHeaders = true;
            gridView1.OptionsView.ColumnHeaderAutoHeight = DefaultBoolean.True;
            gridView1.Appearance.HeaderPanel.TextOptions.WordWrap = WordWrap.Wrap;
            gridView1.Appearance.Row.Font = new Font(FontFamily.GenericSansSerif, 6.75f);
            gridView1.Appearance.HeaderPanel.Font = new Font(FontFamily.GenericSansSerif, 6.75f);
            gridView1.ColumnPanelRowHeight = 30;
            gridView1.AppearancePrint.Row.Font = new Font(FontFamily.GenericSansSerif, 6.75f);
            gridView1.AppearancePrint.HeaderPanel.Font = new Font(FontFamily.GenericSansSerif, 6.75f);
            gridView1.AppearancePrint.GroupRow.Font = new Font(FontFamily.GenericSansSerif, 6.75f);
            gridView1.GroupRowHeight = 15;
            gridView1.FooterPanelHeight = 10;
            gridView1.OptionsView.ShowGroupPanel = true;
            gridView1.OptionsBehavior.Editable = false;
            gridView1.OptionsView.ShowFooter = true;
            gridView1.OptionsPrint.PrintFooter = true;
            // Group footers are printed and shown even for collapsed groups, because that is where
            // the custom group summaries appear. Groups print in their current expanded or
            // collapsed state, not all expanded.
            gridView1.OptionsPrint.PrintGroupFooter = true;
            gridView1.OptionsPrint.ExpandAllGroups = false;
            gridView1.OptionsView.GroupFooterShowMode = GroupFooterShowMode.VisibleAlways;
            // These options set what the grid keeps about its columns, their appearance included,
            // when it saves its layout.
            gridView1.OptionsLayout.Columns.StoreAllOptions = true;
            gridView1.OptionsLayout.Columns.StoreLayout = true;
            gridView1.OptionsLayout.Columns.StoreAppearance = true;
            // panel1 sits inside the Available Columns dock panel. Passing it here hosts the
            // grid's column customization list there, so hidden columns can be brought back from
            // that panel.
            gridView1.ShowCustomization(panel1);
            gridView1.EndInit();
        }

        private void ReportCenterGroupReportView_Load(object sender, EventArgs e)
        {
        }

        private void BtnReportPrint_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The print button only forwards to the presenter. This view's own OnReportCommand is
            // empty and is not called here.
            EventsHandler?.OnReportCommand();
        }

        private void BtnFullExpand_ItemClick(object sender, ItemClickEventArgs e)
        {
            FullExpand();
        }

        private void BtnFullCollapse_ItemClick(object sender, ItemClickEventArgs e)
        {
            FullCollapse();
        }

        private void BtnGenerateResultOnClick(object sender, EventArgs e)
        {
            // Goes through the public OnGenerateResultCommand, so the button and a direct call
            // take the same route to the presenter.
            OnGenerateResultCommand();
        }

        /// <summary>
        /// The running sum and type are kept per summary item, since the grid may run the Start,
        /// Calculate and Finalize passes of several summaries together.
        /// </summary>
        private void GridViewReportDetails_CustomSummaryCalculate(object sender, CustomSummaryEventArgs e)
        {
            // Only total and group summaries are computed here. Any other summary keeps the grid's
            // default handling.
            if (!e.IsTotalSummary && !e.IsGroupSummary)
                return;

            switch (e.SummaryProcess)
            {
                case CustomSummaryProcess.Start:
                    SummaryProcessStart(e);
                    break;
                case CustomSummaryProcess.Calculate:
                    SummaryProcessCalculate(e);
                    break;
                case CustomSummaryProcess.Finalize:
                    SummaryProcessFinalize(e);
                    break;
            }
        }

        /// <summary>
        /// Resets the state for this summary item. A null type means no non-null value has been
        /// seen yet.
        /// </summary>
        private void SummaryProcessStart(CustomSummaryEventArgs e)
        {
            _summaryCalculateDataType[e.Item] = null;
            _summaryCalculateTotalSum[e.Item] = 0d;
        }

        /// <summary>
        /// Each non-null value overwrites the stored type, so Finalize formats by the type of the
        /// last non-null value. Values of any other type record their type but add nothing. For
        /// example, 01:30 and 00:45 add 90 and 45 to make 135 minutes.
        /// </summary>
        private void SummaryProcessCalculate(CustomSummaryEventArgs e)
        {
            object value = e.FieldValue;
            if (value == null)
                return;

            _summaryCalculateDataType[e.Item] = value.GetType();

            if (value is TimeSpan timeSpan)
                _summaryCalculateTotalSum[e.Item] += timeSpan.TotalMinutes;
            else if (value is int number)
                _summaryCalculateTotalSum[e.Item] += number;
        }

        /// <summary>
        /// Reads the entries that Start created for e.Item. When every value was null, nothing is
        /// assigned and the grid keeps its own total value.
        /// </summary>
        private void SummaryProcessFinalize(CustomSummaryEventArgs e)
        {
            if (_summaryCalculateDataType[e.Item] == null)
                return;

            if (_summaryCalculateDataType[e.Item] == typeof(TimeSpan))
            {
                // 135 summed minutes become a TimeSpan of 2 hours 15 minutes, which is formatted
                // as hours and minutes with ':' as the separator.
                TimeSpan total = TimeSpan.FromMinutes(_summaryCalculateTotalSum[e.Item]);
                e.TotalValue = Rcp.Infrastructure.Utils.Helpers.TimeHelper.ConvertToHoursAndMinutes(total, ":");
            }
            else if (_summaryCalculateDataType[e.Item] == typeof(int))
            {
                // An int column's total is given as the double sum, because the running sum is a
                // double.
                e.TotalValue = _summaryCalculateTotalSum[e.Item];
            }
        }

        private void GridViewReportDetails_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            // Only the column-header menu and the group-panel menu are changed. Every other menu
            // type shows as the grid builds it.
            switch (e.MenuType)
            {
                case GridMenuType.Column:
                    ShowPopupMenuForColumn(e);
                    break;
                case GridMenuType.Group:
                    ShowPopupMenuForGroup(e);
                    break;
            }
        }

        private void ShowPopupMenuForColumn(DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            // The grid's default column items are removed and replaced with this view's own. Each
            // new item carries the column in its Tag for the click handlers.
            if (!(e.Menu is GridViewColumnMenu menu))
                return;

            menu.Items.Clear();
            // With no column under the pointer, the menu stays empty and is not shown with items.
            if (menu.Column == null)
                return;

            // The add and remove summary items are enabled only for columns that received a group
            // summary item in InitGridReportDetailsColumns.
            bool isSummaryColumn = IsSummaryColumn(menu.Column.FieldName);
            menu.Items.Add(CreateMenuItem(CaptionBarButtonItemEditColumnName, menu.Column, Properties.Resources.edit_16x16, OnPopupMenuChangeColumnName_ItemClick, true));
            menu.Items.Add(CreateMenuItem(CaptionBarButtonItemTextToCenter, menu.Column, Properties.Resources.text_center_16x16, OnPopupMenuMoveTextToCenter_ItemClick, true));
            menu.Items.Add(CreateMenuItem(CaptionBarButtonItemTextToLeft, menu.Column, Properties.Resources.text_left_16x16, OnPopupMenuMoveTextToLeft_ItemClick, true));
            menu.Items.Add(CreateMenuItem(CaptionBarButtonItemTextToRight, menu.Column, Properties.Resources.text_right_16x16, OnPopupMenuMoveTextToRight_ItemClick, true));
            menu.Items.Add(CreateMenuItem(CaptionBarButtonItemHideColumn, menu.Column, Properties.Resources.hide_table_column_16x16, OnPopupMenuHideColumn_ItemClick, true));
            menu.Items.Add(CreateMenuCheckItem(CaptionBarButtonItemCanColumnMove, menu.Column, null, menu.Column.OptionsColumn.AllowMove, OnPopupMenuCanMoved_ItemClick));
            menu.Items.Add(CreateMenuItem(CaptionBarButtonItemAddSummary, menu.Column, Properties.Resources.sum_cells16x16, OnPopupMenuAddColumnSum_ItemClick, isSummaryColumn));
            menu.Items.Add(CreateMenuItem(CaptionBarButtonItemRemoveSummary, menu.Column, Properties.Resources.unsum_cells16x16, OnPopupMenuRemoveColumnSum_ItemClick, isSummaryColumn));
        }

        /// <summary>
        /// A column counts as a summary column when the grid's group summaries hold an item with
        /// its field name, whatever that item's SummaryType is.
        /// </summary>
        private bool IsSummaryColumn(string fieldName)
        {
            return gridView1.GroupSummary.Cast<GridSummaryItem>().FirstOrDefault(f => f.FieldName.Equals(fieldName)) != null;
        }

        /// <summary>
        /// Opens the caption dialog just under the clicked header. The header's lower-left corner
        /// is converted to screen coordinates to place it.
        /// </summary>
        private void OnPopupMenuChangeColumnName_ItemClick(object sender, EventArgs e)
        {
            if (!(sender is DXMenuItem menuItem))
                return;
            if (!(menuItem.Tag is GridColumn column))
                return;

            GridView view = (GridView)column.View;
            GridViewInfo viewInfo = (GridViewInfo)view.GetViewInfo();
            // If the view info has no header entry for the column, there is no position to place
            // the dialog at, so nothing opens.
            if (viewInfo.ColumnsInfo[column] == null)
                return;

            Rectangle bounds = viewInfo.ColumnsInfo[column].Bounds;
            Point location = view.GridControl.PointToScreen(new Point(bounds.Left, bounds.Bottom));
            DialogResult result = new ChangeCaptionDialog(column, location).ShowDialog(this);
            // Only a confirmed rename is recorded, so templates can restore the caption later.
            if (result == DialogResult.OK)
                SaveColumnEditNameInColumnInfos(column);
        }

        /// <summary>
        /// Keeps at most one entry per field name in _currentColumnInfos. An existing entry gets
        /// the new EditName, and otherwise a new entry is added. AdjustGridReportDetailsColumns
        /// applies EditName as the caption.
        /// </summary>
        private void SaveColumnEditNameInColumnInfos(GridColumn gridColumn)
        {
            string caption = gridColumn.Caption;
            RcpColumnInfo columnInfo = GetColumnInfo(gridColumn.FieldName);
            if (columnInfo != null)
                columnInfo.EditName = caption;
            else
                _currentColumnInfos.Add(new RcpColumnInfo { FieldName = gridColumn.FieldName, EditName = caption });
        }

        private void OnPopupMenuMoveTextToCenter_ItemClick(object sender, EventArgs e)
        {
            if (sender is DXMenuItem menuItem && menuItem.Tag is GridColumn column)
                SetColumnHorizontalAlignment(column, HorzAlignment.Center);
        }

        private void OnPopupMenuMoveTextToLeft_ItemClick(object sender, EventArgs e)
        {
            if (sender is DXMenuItem menuItem && menuItem.Tag is GridColumn column)
                SetColumnHorizontalAlignment(column, HorzAlignment.Near);
        }

        private void OnPopupMenuMoveTextToRight_ItemClick(object sender, EventArgs e)
        {
            if (sender is DXMenuItem menuItem && menuItem.Tag is GridColumn column)
                SetColumnHorizontalAlignment(column, HorzAlignment.Far);
        }

        private void OnPopupMenuHideColumn_ItemClick(object sender, EventArgs e)
        {
            if (sender is DXMenuItem menuItem && menuItem.Tag is GridColumn column)
                column.Visible = false;
        }

        /// <summary>
        /// Copies the check item's state onto AllowMove. The item was created with the column's
        /// current AllowMove value.
        /// </summary>
        private void OnPopupMenuCanMoved_ItemClick(object sender, EventArgs e)
        {
            if (sender is DXMenuCheckItem checkItem && checkItem.Tag is GridColumn column)
                column.OptionsColumn.AllowMove = checkItem.Checked;
        }

        private void OnPopupMenuAddColumnSum_ItemClick(object sender, EventArgs e)
        {
            if (sender is DXMenuItem menuItem && menuItem.Tag is GridColumn column)
                AddDisplaySummaryToColumn(column);
        }

        /// <summary>
        /// Sets the column footer summary to Custom, so
        /// GridViewReportDetails_CustomSummaryCalculate computes it. The column's group summary is
        /// switched the same way if one exists. A column without a group summary item only gets the
        /// footer summary.
        /// </summary>
        private void AddDisplaySummaryToColumn(GridColumn gridColumn)
        {
            gridColumn.SummaryItem.FieldName = gridColumn.FieldName;
            gridColumn.SummaryItem.SummaryType = SummaryItemType.Custom;
            GridSummaryItem groupSummaryItem = gridView1.GroupSummary.Cast<GridSummaryItem>().FirstOrDefault(f => f.FieldName.Equals(gridColumn.FieldName));
            if (groupSummaryItem != null)
                groupSummaryItem.SummaryType = SummaryItemType.Custom;
        }

        private void OnPopupMenuRemoveColumnSum_ItemClick(object sender, EventArgs e)
        {
            if (sender is DXMenuItem menuItem && menuItem.Tag is GridColumn column)
                RemoveDisplaySummaryFromColumn(column);
        }

        /// <summary>
        /// The mirror of AddDisplaySummaryToColumn. Both the footer summary and any group summary
        /// for the field are set to None, so neither is shown or computed.
        /// </summary>
        private void RemoveDisplaySummaryFromColumn(GridColumn gridColumn)
        {
            gridColumn.SummaryItem.FieldName = gridColumn.FieldName;
            gridColumn.SummaryItem.SummaryType = SummaryItemType.None;
            GridSummaryItem groupSummaryItem = gridView1.GroupSummary.Cast<GridSummaryItem>().FirstOrDefault(f => f.FieldName.Equals(gridColumn.FieldName));
            if (groupSummaryItem != null)
                groupSummaryItem.SummaryType = SummaryItemType.None;
        }

        /// <summary>
        /// Every alignment pick also centres the text vertically and turns on word wrapping for the
        /// header and the cells.
        /// </summary>
        private void SetColumnHorizontalAlignment(GridColumn column, HorzAlignment horizontalAlignment)
        {
            column.AppearanceHeader.TextOptions.VAlignment = VertAlignment.Center;
            column.AppearanceHeader.TextOptions.HAlignment = horizontalAlignment;
            column.AppearanceCell.TextOptions.VAlignment = VertAlignment.Center;
            column.AppearanceCell.TextOptions.HAlignment = horizontalAlignment;
            column.AppearanceHeader.TextOptions.Trimming = Trimming.Word;
            column.AppearanceHeader.TextOptions.WordWrap = WordWrap.Wrap;
            column.AppearanceCell.TextOptions.WordWrap = WordWrap.Wrap;
            column.AppearanceCell.TextOptions.Trimming = Trimming.Word;
        }

        private DXMenuItem CreateMenuItem(string caption, GridColumn column, Image image, EventHandler onEventHandler, bool enabled = true)
        {
            // The column is stored in Tag, which is how each click handler finds the column the
            // menu was opened for.
            return new DXMenuItem(caption, onEventHandler) { Tag = column, Image = image, Enabled = enabled };
        }

        private DXMenuCheckItem CreateMenuCheckItem(string caption, GridColumn column, Image image, bool check, EventHandler onEventHandler)
        {
            return new DXMenuCheckItem(caption, check, image, onEventHandler) { Tag = column };
        }

        /// <summary>
        /// Attaches this view's collapse to the grid's built-in "full collapse" group-panel item,
        /// which is found by its GridStringId tag. Its original handler is kept.
        /// </summary>
        private void ShowPopupMenuForGroup(DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            if (!(e.Menu is GridViewGroupPanelMenu menu))
                return;

            for (int i = menu.Items.Count - 1; i >= 0; i--)
            {
                DXMenuItem menuItem = menu.Items[i];
                if (GridStringId.MenuGroupPanelFullCollapse.Equals(menuItem.Tag))
                    menu.Items[i].Click += OnPopupMenuGroupPanelFullCollapse_ItemClick;
            }
        }

        private void OnPopupMenuGroupPanelFullCollapse_ItemClick(object sender, EventArgs e)
        {
            FullCollapse();
        }

        /// <summary>
        /// Expands everything first, then collapses only the deepest group level. Grouped by two
        /// columns (levels 0 and 1), the first level stays open and shows its collapsed
        /// second-level groups.
        /// </summary>
        private void FullCollapse()
        {
            gridView1.ExpandAllGroups();
            gridView1.CollapseGroupLevel(_collapseGroupLevel);
        }

        private void FullExpand()
        {
            gridView1.ExpandAllGroups();
        }

        private void GridViewReportDetails_AfterPrintRow(object sender, PrintRowEventArgs e)
        {
            // Starts a new page after each printed row that has a footer, so each footer closes
            // its page.
            if (e.HasFooter)
                e.PS.InsertPageBreak(e.Y);
        }

        private void GridViewReportDetails_CalcRowHeight(object sender, RowHeightEventArgs e)
        {
            // Data rows get a fixed height of 10 px. Group rows keep the view's GroupRowHeight of
            // 15.
            if (sender is GridView view && !view.IsGroupRow(e.RowHandle))
                e.RowHeight = 10;
        }

        private void GridViewReportDetails_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            // Data rows show their row handle, so the first row shows 0. Group rows have negative
            // handles and keep their default indicator.
            if (e.RowHandle >= 0)
                e.Info.DisplayText = e.RowHandle.ToString();
        }

        private void GridViewReportDetails_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            if (e.Column.FieldName == "CompletenessOfEvents")
                e.Appearance.ForeColor = Color.Red;
        }

        private void GridViewReportDetails_EndGrouping(object sender, EventArgs e)
        {
            // Starts from 0 and keeps the largest GroupIndex found. With no grouped columns it
            // stays 0.
            _collapseGroupLevel = 0;
            for (int i = 0; i < gridView1.GroupedColumns.Count; i++)
            {
                if (gridView1.GroupedColumns[i].GroupIndex >= _collapseGroupLevel)
                    _collapseGroupLevel = gridView1.GroupedColumns[i].GroupIndex;
            }
            // Grouping changes row order and group membership, so the ordinal column is
            // renumbered.
            CalculateColumnOrdinalNumber();
        }

        private void GridViewReportDetails_EndSorting(object sender, EventArgs e)
        {
            CalculateColumnOrdinalNumber();
        }

        /// <summary>
        /// Writes a 1-based number into each row's "lp" value. It does nothing unless the "lp"
        /// column exists, is visible and the grid is bound.
        /// </summary>
        private void CalculateColumnOrdinalNumber()
        {
            GridColumn ordinalColumn = gridView1?.Columns?.ColumnByFieldName("lp");
            if (ordinalColumn == null || !ordinalColumn.Visible || gridView1.DataSource == null)
                return;

            // The data source must be the ObservableCollection<object> given to FillReportData,
            // and rows that are not string-keyed dictionaries are skipped.
            var rows = (ObservableCollection<object>)gridView1.DataSource;
            GridView view = gridView1;
            // The grid re-reads the rewritten "lp" values once, at EndDataUpdate, rather than
            // after each row.
            gridView1.BeginDataUpdate();
            for (int i = 0; i < rows.Count; i++)
            {
                // Maps the data-source index to the row handle, which follows the current sort. A
                // row sorted to the top has handle 0 and is numbered 1.
                int rowHandle = gridView1.GetRowHandle(i);
                if (!(view.GetRow(rowHandle) is IDictionary<string, object> row))
                    continue;

                // With grouping, a data row is numbered from GetRowGroupIndexByRowHandle plus one.
                // Without grouping, it is numbered from its handle plus one.
                if (view.GroupedColumns.Count != 0 && !view.IsGroupRow(rowHandle))
                    row["lp"] = view.GetRowGroupIndexByRowHandle(rowHandle) + 1;
                else
                    row["lp"] = rowHandle + 1;
            }
            gridView1.EndDataUpdate();
        }

        private void GridViewReportDetails_CustomDrawCell(object sender, RowCellCustomDrawEventArgs args)
        {
            DisplayTimeSpanZero(args);
        }

        /// <summary>
        /// TimeSpan columns are flagged with UnboundType DateTime in InitGridReportDetailsColumns.
        /// A zero duration in such a column is drawn as "00:00".
        /// </summary>
        private void DisplayTimeSpanZero(RowCellCustomDrawEventArgs args)
        {
            bool isZeroTimeSpan = args.Column.UnboundType == UnboundColumnType.DateTime
                && args.CellValue is TimeSpan timeSpan
                && timeSpan == TimeSpan.Zero;
            if (isZeroTimeSpan)
                args.DisplayText = "00:00";
        }

        private void GridViewReportDetails_ColumnPositionChanged(object sender, EventArgs e)
        {
            // The sender is the column whose position or visibility changed. Numbers are refreshed
            // only when the "lp" column itself is visible after the change.
            if (sender is GridColumn column && column.FieldName.Equals("lp") && column.Visible)
                CalculateColumnOrdinalNumber();
        }

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
        }

        public override void ClearControls()
        {
        }

        /// <summary>
        /// Casts the base handler to this report's events interface. Calls made from inside this
        /// class go through this property, not through the explicit interface property declared
        /// further down.
        /// </summary>
        public new IReportCenterGroupReportViewEvents EventsHandler
        {
            get => (IReportCenterGroupReportViewEvents)base.EventsHandler;
            set => base.EventsHandler = value;
        }

        /// <summary>
        /// Rebuilds the template sub-menu from scratch. Each item carries the template ID in Tag.
        /// If no template matches currentTemplateId, the previous selection and caption stay as
        /// they were.
        /// </summary>
        public void FillReportTemplates(List<ReportGroupTemplate> templates, int currentTemplateId)
        {
            _reportGroupTemplates = templates;
            barSubItemTemplates.ClearLinks();
            barSubItemTemplates.BeginUpdate();
            foreach (ReportGroupTemplate template in templates)
            {
                var templateItem = new BarButtonItem(barSubItemTemplates.Manager, template.Name)
                {
                    Tag = template.ID,
                    Glyph = Properties.Resources.report_template_16x16
                };
                templateItem.ItemClick += BtnReportTemplateItemClick;
                barSubItemTemplates.AddItem(templateItem);

                if (template.ID == currentTemplateId)
                {
                    _selectedTemplate = currentTemplateId;
                    ChangeSelectedReportTemplate(template.Name, template.ID);
                }
            }
            barSubItemTemplates.EndUpdate();
            // Runs after the loop so the buttons reflect the final selection.
            AdjustButtonsSelectedTemplate();
        }

        /// <summary>
        /// Reads the ID back from Tag, with 0 if it does not convert. The selection and caption
        /// change before the presenter is notified, so the presenter reads the new ID from
        /// LastSelectedTemplateId.
        /// </summary>
        private void BtnReportTemplateItemClick(object sender, ItemClickEventArgs e)
        {
            if (!(e.Item is BarButtonItem templateItem))
                return;

            _selectedTemplate = ConversionHelper.ToIntValue(templateItem.Tag, 0);
            ChangeSelectedReportTemplate(templateItem.Caption, templateItem.Tag);
            OnChangeReportTemplateCommand();
            AdjustButtonsSelectedTemplate();
        }

        /// <summary>
        /// Edit, remove and save are enabled only for a known template that is not the default. An
        /// unknown ID or the default template disables all three.
        /// </summary>
        private void AdjustButtonsSelectedTemplate()
        {
            ReportGroupTemplate selectedTemplate = _reportGroupTemplates?.FirstOrDefault(f => f.ID.Equals(_selectedTemplate));
            bool enable = selectedTemplate != null && !selectedTemplate.IsDefaultTemplate();
            AdjustButtonsTemplate(enable);
        }

        private void AdjustButtonsTemplate(bool enable)
        {
            editLayoutBarButtonItem.Enabled = enable;
            removeLayoutBarButtonItem.Enabled = enable;
            saveLayoutBarButtonItem.Enabled = enable;
        }

        /// <summary>
        /// Rebuilds the filter sub-menu. Each item's Id is the filter ID and its Tag is the filter
        /// string. Choosing a filter here only sets the caption and the selected ID, and does not
        /// apply the filter to the grid.
        /// </summary>
        public void FillReportFilters(List<OperatorViewFilter> operatorViewFilters, int selectFilter = 0)
        {
            _operatorViewFilters = operatorViewFilters;
            barSubItemFilters.ClearLinks();
            barSubItemFilters.BeginUpdate();
            foreach (OperatorViewFilter filter in _operatorViewFilters)
            {
                var filterItem = new BarButtonItem(barSubItemFilters.Manager, filter.Name)
                {
                    Id = filter.ID,
                    Tag = filter.Filter,
                    Glyph = Properties.Resources.report_template_16x16
                };
                filterItem.ItemClick += FilterButtonItemClick;
                barSubItemFilters.AddItem(filterItem);
            }
            barSubItemFilters.EndUpdate();

            // selectFilter of 0 means no filter. Any other value selects the filter with that ID
            // from the new list.
            if (selectFilter == 0)
                SetNoFilter();
            else
                SelectFilter(_operatorViewFilters.FirstOrDefault(f => f.ID == selectFilter));

            AdjustButtonToChangedFilters();
        }

        /// <summary>
        /// The grid control is exposed as the printable object for the report.
        /// </summary>
        public DevExpress.XtraPrinting.IPrintable ReportCenterGroupReportGridControl => gridControl1;

        private void FilterButtonItemClick(object sender, ItemClickEventArgs e)
        {
            if (!(e.Item is BarButtonItem filterItem))
                return;

            // The ID is recorded even when the item has no filter string. The grid and the caption
            // change only when Tag is set.
            _lastSelectedFilterId = filterItem.Id;
            if (filterItem.Tag != null)
            {
                try
                {
                    AdjustViewToFilter();
                }
                catch (Exception ex)
                {
                    // An exception while applying the filter is shown to the user, and the caption
                    // below is still updated to the clicked filter.
                    System.Windows.Forms.MessageBox.Show(ex.Message, StandardMessageBoxTitles.Error, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                barSubItemFilters.Caption = filterItem.Caption;
            }
            AdjustButtonToChangedFilters();
        }

        private void SelectFilter(OperatorViewFilter filter)
        {
            barSubItemFilters.Caption = filter.Name;
            _lastSelectedFilterId = filter.ID;
        }

        /// <summary>
        /// Applies the stored filter string and then a single sort column. Sorting is cleared
        /// first, and it stays cleared when the filter names no sort column.
        /// </summary>
        private void AdjustViewToFilter()
        {
            OperatorViewFilter filter = _operatorViewFilters.FirstOrDefault(f => f.ID == _lastSelectedFilterId);
            if (filter == null)
                return;

            gridView1.ActiveFilterString = filter.Filter;
            if (!StringExtension.IsNullOrEmpty(filter.SortColumnName))
            {
                // The stored short comes from casting ColumnSortOrder in GetCurrentFilter, so it
                // converts straight back. Ascending is used if conversion fails.
                ColumnSortOrder sortOrder = ConversionHelper.ToEnumValue<ColumnSortOrder>(filter.SortColumnOrder, ColumnSortOrder.Ascending);
                SetSortOrderToColumn(filter.SortColumnName, sortOrder);
            }
            else
            {
                gridView1.ClearSorting();
            }
        }

        private void SetNoFilter()
        {
            barSubItemFilters.Caption = LabelNoFilter;
            _lastSelectedFilterId = 0;
        }

        private void AdjustButtonToChangedFilters()
        {
            // Adding a filter is always possible. The other three actions need a selected filter,
            // which is a non-zero ID.
            bool filterSelected = LastSelectedFilterId != 0;
            barButtonItemAddFilter.Enabled = true;
            barButtonItemSaveFilter.Enabled = filterSelected;
            barButtonItemEditFilter.Enabled = filterSelected;
            barButtonItemDeleteFilter.Enabled = filterSelected;
        }

        public int LastSelectedFilterId
        {
            get => _lastSelectedFilterId;
            set => _lastSelectedFilterId = value;
        }

        /// <summary>
        /// Builds a new filter from the grid's current state, holding the active filter string and
        /// the first sorted column with its ColumnSortOrder cast to short. ID and Name are left
        /// unset.
        /// </summary>
        public OperatorViewFilter GetCurrentFilter
        {
            get
            {
                string sortColumnName = string.Empty;
                short sortColumnOrder = 0;
                GridColumn sortedColumn = GetColumnWhichIsSort(gridView1);
                if (sortedColumn != null)
                {
                    sortColumnName = sortedColumn.FieldName;
                    sortColumnOrder = (short)sortedColumn.SortOrder;
                }
                return new OperatorViewFilter
                {
                    Filter = gridView1.ActiveFilterString,
                    SortColumnName = sortColumnName,
                    SortColumnOrder = sortColumnOrder
                };
            }
        }

        public int[] SelectedObjectsId => GroupAndPersonSelector.SelectedObjectsId;

        public void FillGroupAndEmployeeSelector(List<Group> groups, List<Employee> employees)
        {
            GroupAndPersonSelector.SetData(employees, groups);
        }

        /// <summary>
        /// The selection properties below read from the selector controls hosted in the settings
        /// dock panel.
        /// </summary>
        private GroupAndPersonSelectorControl GroupAndPersonSelector => groupAndPersonSelectorLayoutControl.GroupAndPersonSelector;

        public int RadioGroupWho => GroupAndPersonSelector.RadioGroupWho;

        public bool TimeRangeMonth => TimeRangeSelector.TimeRangeMonth;

        public int Month => TimeRangeSelector.Month;

        public int Year => TimeRangeSelector.Year;

        public DateTime DateStartOfPeriod => TimeRangeSelector.DateStartOfPeriod;

        public DateTime DateEndOfPeriod => TimeRangeSelector.DateEndOfPeriod;

        /// <summary>
        /// Forwards the period to the time-range selector and the group-or-person choice and IDs to
        /// the group selector.
        /// </summary>
        public void SetDefaultValues(bool timeRangeMonth, DateTime dateStartOfPeriod, DateTime dateEndOfPeriod, int who, int[] selectedIds)
        {
            TimeRangeSelector.SetDefaultValues(timeRangeMonth, dateStartOfPeriod, dateEndOfPeriod);
            GroupAndPersonSelector.SetDefaultValues(who, selectedIds);
        }

        private Standard.Common.TimeRangeSelector.TimeRangeSelectorControl TimeRangeSelector => timeRangeSelectorLayoutControl.TimeRangeSelector;

        /// <summary>
        /// Adds one column per entry in the given order. All TimeSpan? columns share one time
        /// editor, and summary columns get a custom group summary shown in their own group footer.
        /// </summary>
        public void InitGridReportDetailsColumns(List<RcpColumnInfo> columns)
        {
            gridView1.BeginUpdate();

            // The editor shows and masks durations as HH:mm, and export takes the underlying value
            // rather than the displayed text.
            var timeEdit = new RepositoryItemTimeEditExt();
            timeEdit.Mask.MaskType = MaskType.DateTime;
            timeEdit.Mask.EditMask = "HH:mm";
            timeEdit.Mask.UseMaskAsDisplayFormat = true;
            timeEdit.ExportMode = DevExpress.XtraEditors.Repository.ExportMode.Value;

            foreach (RcpColumnInfo columnInfo in columns)
            {
                GridColumn column = CreateGridColumn(columnInfo.FieldName, columnInfo.Caption);
                // The "lp" ordinal column is narrow and cannot be sorted or filtered, because its
                // values are rewritten by CalculateColumnOrdinalNumber.
                if (columnInfo.FieldName == "lp")
                {
                    column.OptionsColumn.AllowSort = DefaultBoolean.False;
                    column.Width = COLUMN_WIDTH_LP;
                    column.OptionsFilter.AllowFilter = false;
                }

                if (columnInfo.Type == typeof(TimeSpan?))
                {
                    // The DateTime unbound type is what DisplayTimeSpanZero checks. Filtering by
                    // display text lets users filter on the HH:mm text.
                    column.UnboundType = UnboundColumnType.DateTime;
                    column.ColumnEdit = timeEdit;
                    column.FilterMode = ColumnFilterMode.DisplayText;
                    column.OptionsFilter.ShowBlanksFilterItems = DefaultBoolean.True;
                    column.DisplayFormat.FormatType = FormatType.DateTime;
                    column.GroupFormat.FormatType = FormatType.DateTime;
                    column.DisplayFormat.FormatString = "HH\\:mm";
                    column.GroupFormat.FormatString = "HH\\:mm";
                }
                else
                {
                    // Other columns get no format type or format string, so values show as the
                    // grid renders them by default.
                    column.DisplayFormat.FormatType = FormatType.None;
                    column.GroupFormat.FormatType = FormatType.None;
                    column.DisplayFormat.FormatString = "";
                    column.GroupFormat.FormatString = "";
                }

                gridView1.Columns.Add(column);

                if (columnInfo.IsSummaryColumn)
                {
                    // This group summary item is what IsSummaryColumn looks for, and it enables
                    // the add and remove summary menu items for the column.
                    var summaryItem = new GridGroupSummaryItem
                    {
                        FieldName = columnInfo.FieldName,
                        SummaryType = SummaryItemType.Custom,
                        ShowInGroupColumnFooter = column
                    };
                    gridView1.GroupSummary.Add(summaryItem);
                }
            }

            gridView1.EndUpdate();
        }

        private GridColumn CreateGridColumn(string fieldName, string caption)
        {
            // New columns are sortable by default. InitGridReportDetailsColumns turns sorting off
            // for "lp".
            return new GridColumn
            {
                Caption = caption,
                FieldName = fieldName,
                OptionsColumn = { AllowSort = DefaultBoolean.True }
            };
        }

        /// <summary>
        /// These toolbar handlers each forward to the matching public On*Command method, which
        /// passes it to the presenter.
        /// </summary>
        private void AddFilterButtonItemClick(object sender, ItemClickEventArgs e)
        {
            OnSaveAsNewFilterCommand();
        }

        private void SaveFilterButtonItemClick(object sender, ItemClickEventArgs e)
        {
            OnSaveFilterCommand();
        }

        private void RenameFilterButtonItemClick(object sender, ItemClickEventArgs e)
        {
            OnEditFilterNameCommand();
        }

        private void DeleteFilterButtonItemClick(object sender, ItemClickEventArgs e)
        {
            OnRemoveFilterCommand();
        }

        private void AddTemplateButtonItemClick(object sender, ItemClickEventArgs e)
        {
            OnSaveAsNewLayoutCommand();
        }

        private void SaveTemplateButtonItemClick(object sender, ItemClickEventArgs e)
        {
            OnSaveLayoutCommand();
        }

        private void EditTemplateButtonItemClick(object sender, ItemClickEventArgs e)
        {
            OnEditLayoutNameCommand();
        }

        private void DeleteTemplateButtonItemClick(object sender, ItemClickEventArgs e)
        {
            OnRemoveLayoutCommand();
        }

        private void EditHeaderButtonItemClick(object sender, ItemClickEventArgs e)
        {
            OnEditHeaderCommand();
        }

        /// <summary>
        /// Returns the first column in collection order with any sort order, which may be a grouped
        /// column, or null when nothing is sorted.
        /// </summary>
        private GridColumn GetColumnWhichIsSort(GridView grid)
        {
            foreach (GridColumn column in grid.Columns)
            {
                if (column.SortOrder != ColumnSortOrder.None)
                    return column;
            }
            return null;
        }

        /// <summary>
        /// Clears any existing sorting, so only the named column is sorted after this.
        /// </summary>
        private void SetSortOrderToColumn(string columnFieldName, ColumnSortOrder sortOrder)
        {
            gridView1.ClearSorting();
            gridView1.Columns[columnFieldName].SortOrder = sortOrder;
        }

        /// <summary>
        /// This explicit interface property has its own storage and is separate from the public
        /// EventsHandler above, which reads the base class handler.
        /// </summary>
        IReportCenterGroupReportViewEvents IReportCenterGroupReportView.EventsHandler { get; set; }

        /// <summary>
        /// Binds the rows and recomputes group and total summaries. CalculateColumnOrdinalNumber
        /// needs this data source to be the same collection type.
        /// </summary>
        public void FillReportData(ObservableCollection<object> tableWorkResult)
        {
            gridView1.BeginInit();
            gridControl1.DataSource = tableWorkResult;
            gridView1.UpdateSummary();
            gridView1.UpdateTotalSummary();
            gridView1.EndInit();
        }

        private void ChangeSelectedReportTemplate(string caption, object id)
        {
            // The template ID is stored as an int in Tag, with 0 if it does not convert.
            // LastSelectedTemplateId reads it back.
            barSubItemTemplates.Tag = ConversionHelper.ToIntValue(id, 0);
            barSubItemTemplates.Caption = caption;
        }

        public byte[] GetCurrentLayout()
        {
            return gridView1.GetLayout();
        }

        /// <summary>
        /// Records group and sort state only while at least one column is grouped. Otherwise the
        /// dictionary is empty, so sorting alone is not saved. Values are (GroupIndex, sort code)
        /// with 0 for none, 1 for ascending and 2 for descending. A column grouped first and sorted
        /// ascending gives (0, 1).
        /// </summary>
        public Dictionary<string, Tuple<int, int>> GetCurrentLayoutSortInfo()
        {
            var sortInfo = new Dictionary<string, Tuple<int, int>>();
            if (gridView1.GroupedColumns.Count > 0)
            {
                foreach (GridColumn column in gridView1.Columns)
                {
                    int sortOrder = 0;
                    if (column.SortOrder == ColumnSortOrder.Ascending)
                        sortOrder = 1;
                    else if (column.SortOrder == ColumnSortOrder.Descending)
                        sortOrder = 2;

                    sortInfo.Add(column.FieldName, new Tuple<int, int>(column.GroupIndex, sortOrder));
                }
            }
            return sortInfo;
        }

        /// <summary>
        /// Columns whose footer summary is None are skipped unless they already have an entry, and
        /// the method returns the shared list itself, so callers see later changes to it.
        /// </summary>
        public IList<RcpColumnInfo> GetCurrentColumnsInfo()
        {
            foreach (GridColumn column in gridView1.Columns)
            {
                // Columns with summary None and no recorded entry are left out, so the list holds
                // only renamed or summed columns.
                if (column.SummaryItem.SummaryType == SummaryItemType.None && GetColumnInfo(column.FieldName) == null)
                    continue;

                // A column with a Custom footer summary and no entry is added with ShowSummary
                // true. An entry for a renamed column whose summary was removed stays, with
                // ShowSummary false.
                bool showSummary = column.SummaryItem.SummaryType == SummaryItemType.Custom;
                RcpColumnInfo columnInfo = GetColumnInfo(column.FieldName);
                if (columnInfo != null)
                    columnInfo.ShowSummary = showSummary;
                else
                    _currentColumnInfos.Add(new RcpColumnInfo { FieldName = column.FieldName, ShowSummary = showSummary });
            }
            return _currentColumnInfos;
        }

        /// <summary>
        /// Returns the first entry with the field name, or null. Both adders keep one entry per
        /// field name.
        /// </summary>
        private RcpColumnInfo GetColumnInfo(string fieldName)
        {
            return _currentColumnInfos.FirstOrDefault(c => fieldName.Equals(c.FieldName));
        }

        /// <summary>
        /// The order matters. Columns are set first, then grouping and sorting, then summaries, and
        /// renumbering comes last so it sees the final visibility and grouping. The update brackets
        /// hold redraws and summary recalculation until the end.
        /// </summary>
        public void RestoreTemplate(IList<RcpColumnInfo> templateColumns, object sortAndGroup, IList<RcpColumnInfo> columnsInfo)
        {
            gridView1.BeginUpdate();
            gridView1.BeginSummaryUpdate();
            AdjustGridReportDetailsColumns(templateColumns);
            AdjustViewTemplateSortAndGroup(sortAndGroup);
            SetGridSummaryItems(columnsInfo);
            CalculateColumnOrdinalNumber();
            gridView1.EndSummaryUpdate();
            gridView1.EndUpdate();
        }

        private void AdjustGridReportDetailsColumns(IList<RcpColumnInfo> templateColumns)
        {
            // A null or empty template changes nothing, and it hides no column.
            if (templateColumns == null || !templateColumns.Any())
                return;

            // Visible columns come first, in ascending VisibleIndex, so visible positions are
            // assigned from left to right. Hidden columns follow.
            List<RcpColumnInfo> orderedColumns = templateColumns
                .OrderByDescending(o => o.Visible)
                .ThenBy(o => o.VisibleIndex)
                .ToList();

            // Auto width is off while the stored widths are set and is turned back on after every
            // column is adjusted.
            gridView1.OptionsView.ColumnAutoWidth = false;
            foreach (RcpColumnInfo columnInfo in orderedColumns)
            {
                GridColumn column = gridView1.Columns.ColumnByFieldName(columnInfo.FieldName);
                // Template entries for fields the grid does not have are skipped.
                if (column == null)
                    continue;

                if (!StringExtension.IsNullOrEmpty(columnInfo.Name))
                    column.Name = columnInfo.Name;
                if (!StringExtension.IsNullOrEmpty(columnInfo.EditName))
                    column.Caption = columnInfo.EditName;

                column.Visible = columnInfo.Visible;
                if (columnInfo.Visible)
                    column.VisibleIndex = columnInfo.VisibleIndex;

                // Hidden columns get a default width (15 for "lp", 75 otherwise). Visible ones get
                // the stored width.
                column.Width = !columnInfo.Visible ? GetDefaultWidthForHidingColumn(columnInfo.FieldName) : columnInfo.Width;
                column.OptionsColumn.AllowFocus = columnInfo.AllowFocus;
                column.OptionsColumn.ReadOnly = columnInfo.ReadOnly;
                column.OptionsColumn.AllowEdit = columnInfo.AllowEdit;
            }

            HideColumnsWhichAreNotInTemplate(orderedColumns);
            gridView1.OptionsView.ColumnAutoWidth = true;
        }

        /// <summary>
        /// Hides every grid column whose field is missing from the template and gives it the
        /// default hidden width.
        /// </summary>
        private void HideColumnsWhichAreNotInTemplate(IList<RcpColumnInfo> orderedTemplateColumns)
        {
            if (orderedTemplateColumns == null || !orderedTemplateColumns.Any())
                return;

            string[] templateFieldNames = orderedTemplateColumns.Select(s => s.FieldName).ToArray();
            List<GridColumn> columnsToHide = gridView1.Columns.Cast<GridColumn>()
                .Where(c => !templateFieldNames.Contains(c.FieldName))
                .ToList();

            foreach (GridColumn column in columnsToHide)
            {
                column.Visible = false;
                column.Width = GetDefaultWidthForHidingColumn(column.FieldName);
            }
        }

        private int GetDefaultWidthForHidingColumn(string fieldName)
        {
            return fieldName.Equals("lp") ? COLUMN_WIDTH_LP : COLUMN_WIDTH_DEFAULT;
        }

        /// <summary>
        /// Accepts either a field-to-group-index dictionary, which carries no sort, or the
        /// (GroupIndex, sort code) dictionary made by GetCurrentLayoutSortInfo. Any other value,
        /// null included, leaves grouping and sorting unchanged.
        /// </summary>
        private void AdjustViewTemplateSortAndGroup(object sortAndGroup)
        {
            var sortAndGroupInfo = new Dictionary<string, Tuple<int, int>>();
            if (sortAndGroup is Dictionary<string, int> groupIndexes)
            {
                foreach (string fieldName in groupIndexes.Keys)
                    sortAndGroupInfo.Add(fieldName, new Tuple<int, int>(groupIndexes[fieldName], 0));
            }
            else if (sortAndGroup is Dictionary<string, Tuple<int, int>> storedInfo)
            {
                sortAndGroupInfo = storedInfo;
            }

            if (sortAndGroupInfo.Count <= 0)
                return;

            // Entries run in ascending GroupIndex. For {A:(1,0), B:(0,2), C:(-1,1)}, C is sorted
            // ascending, B is grouped first and sorted descending, then A is grouped second.
            foreach (KeyValuePair<string, Tuple<int, int>> entry in sortAndGroupInfo.OrderBy(x => x.Value.Item1))
            {
                if (entry.Value.Item1 > -1)
                {
                    GridColumn groupColumn = gridView1.Columns.ColumnByFieldName(entry.Key);
                    if (groupColumn != null)
                        GridColumnExtension.GroupIndex(groupColumn, entry.Value.Item1);
                }

                if (entry.Value.Item2 > 0)
                {
                    GridColumn sortColumn = gridView1.Columns.ColumnByFieldName(entry.Key);
                    if (sortColumn != null)
                        sortColumn.SortOrder = entry.Value.Item2 == 1 ? ColumnSortOrder.Ascending : ColumnSortOrder.Descending;
                }
            }
            // Restored groups open fully expanded.
            gridView1.ExpandAllGroups();
        }

        /// <summary>
        /// The default template shows summaries on all summary columns. Otherwise an empty list
        /// removes every summary, and a non-empty one follows each column's ShowSummary.
        /// _selectedTemplate must already be set for the default test to work.
        /// </summary>
        private void SetGridSummaryItems(IList<RcpColumnInfo> gridSummaryItems)
        {
            ReportGroupTemplate selectedTemplate = _reportGroupTemplates?.FirstOrDefault(f => f.ID.Equals(_selectedTemplate));
            if (selectedTemplate != null && selectedTemplate.IsDefaultTemplate())
                AddDisplaySummaryToAllColumns();
            else if (gridSummaryItems == null || !gridSummaryItems.Any())
                RemoveDisplaySummaryFromAllColumns();
            else
                AddDisplayOrRemoveSummaryColumns(gridSummaryItems);
        }

        /// <summary>
        /// Only columns that have a group summary item are switched on. Others keep their current
        /// footer summary.
        /// </summary>
        private void AddDisplaySummaryToAllColumns()
        {
            foreach (GridColumn column in gridView1.Columns)
            {
                if (IsSummaryColumn(column.FieldName))
                    AddDisplaySummaryToColumn(column);
            }
        }

        private void RemoveDisplaySummaryFromAllColumns()
        {
            foreach (GridColumn column in gridView1.Columns)
                RemoveDisplaySummaryFromColumn(column);
        }

        /// <summary>
        /// Columns missing from the list or with ShowSummary false lose both footer and group
        /// summaries.
        /// </summary>
        private void AddDisplayOrRemoveSummaryColumns(IList<RcpColumnInfo> gridSummaryItems)
        {
            foreach (GridColumn column in gridView1.Columns)
            {
                RcpColumnInfo columnInfo = gridSummaryItems.FirstOrDefault(f => f.FieldName.Equals(column.FieldName));
                if (columnInfo != null && columnInfo.ShowSummary)
                    AddDisplaySummaryToColumn(column);
                else
                    RemoveDisplaySummaryFromColumn(column);
            }
        }

        /// <summary>
        /// Read from the template menu's Tag, with 0 when it is unset or not convertible.
        /// </summary>
        public int LastSelectedTemplateId => ConversionHelper.ToIntValue(barSubItemTemplates.Tag, 0);

        public void OnGenerateResultCommand()
        {
            EventsHandler?.OnGenerateResultCommand();
        }

        public void OnChangeReportTemplateCommand()
        {
            EventsHandler?.OnChangeReportTemplateCommand();
        }

        public bool ShowTextBoxDialog(string input, bool possibleEmpty)
        {
            // The output is cleared first, so a cancelled dialog leaves it empty. It returns true
            // only when the dialog ends with OK.
            LastTextBoxOutput = string.Empty;
            var dialog = new MessageBox.TextDialogBox(input, CaptionTextDialogBoxInputNewValue, possibleEmpty);
            if (dialog.ShowDialog() != DialogResult.OK)
                return false;

            LastTextBoxOutput = dialog.OutputText;
            return true;
        }

        public string LastTextBoxOutput { get; set; }

        public void OnLayoutUpdateCommand()
        {
            EventsHandler?.OnLayoutUpdateCommand();
        }

        public void OnSaveLayoutCommand()
        {
            EventsHandler?.OnSaveLayoutCommand();
        }

        public void OnSaveAsNewLayoutCommand()
        {
            EventsHandler?.OnSaveAsNewLayoutCommand();
        }

        public void OnRemoveLayoutCommand()
        {
            EventsHandler?.OnRemoveLayoutCommand();
        }

        public void OnEditLayoutNameCommand()
        {
            EventsHandler?.OnEditLayoutNameCommand();
        }

        public void OnEditHeaderCommand()
        {
            EventsHandler?.OnEditHeaderCommand();
        }

        public void OnEditFilterNameCommand()
        {
            EventsHandler?.OnEditFilterNameCommand();
        }

        public void OnSaveAsNewFilterCommand()
        {
            EventsHandler?.OnSaveAsNewFilterCommand();
        }

        public void OnSaveFilterCommand()
        {
            EventsHandler?.OnSaveFilterCommand();
        }

        public void OnRemoveFilterCommand()
        {
            EventsHandler?.OnRemoveFilterCommand();
        }

        public void OnTestCommand()
        {
        }

        public void OnReportCommand()
        {
        }

        /// <summary>
        /// Shows every column and then renumbers "lp". When all columns are hidden, the renumbering
        /// returns at once because "lp" is no longer visible.
        /// </summary>
        private void BtnShowAllColumns_ItemClick(object sender, EventArgs e)
        {
            VisibleAllColumns(true);
            CalculateColumnOrdinalNumber();
        }

        private void BtnHideAllColumns_ItemClick(object sender, EventArgs e)
        {
            VisibleAllColumns(false);
            CalculateColumnOrdinalNumber();
        }

        private void VisibleAllColumns(bool visible)
        {
            foreach (GridColumn column in gridView1.Columns)
                column.Visible = visible;
        }

        /// <summary>
        /// The presenter sets the localized texts through these write-only properties.
        /// </summary>
        public string FormCaption
        {
            set => Text = value;
        }

        public string LabelBarBtnItemTemplate
        {
            set => barBtnItemTemplateLabel.Caption = value;
        }

        public string LabelBarBtnItemFilter
        {
            set => barBtnItemFilterLabel.Caption = value;
        }

        public string LabelBarSubItemTemplatesList
        {
            set => barSubItemTemplates.Caption = value;
        }

        public string LabelSaveLayoutBarButtonItem
        {
            set => saveLayoutBarButtonItem.Caption = value;
        }

        public string LabelSaveAsNewLayoutBarButtonItem
        {
            set => btnAddTemplate.Caption = value;
        }

        public string LabelEditLayoutBarButtonItem
        {
            set => editLayoutBarButtonItem.Caption = value;
        }

        public string LabelRemoveLayoutBarButtonItem
        {
            set => removeLayoutBarButtonItem.Caption = value;
        }

        public string LabelSaveFilterBarButtonItem
        {
            set => barButtonItemSaveFilter.Caption = value;
        }

        public string LabelAddFilterBarButtonItem
        {
            set => barButtonItemAddFilter.Caption = value;
        }

        public string LabelEditFilterBarButtonItem
        {
            set => barButtonItemEditFilter.Caption = value;
        }

        public string LabelRemoveFilterBarButtonItem
        {
            set => barButtonItemDeleteFilter.Caption = value;
        }

        /// <summary>
        /// Read by SetNoFilter, so it must be set before the first FillReportFilters call that
        /// selects no filter.
        /// </summary>
        public string LabelNoFilter { private get; set; }

        public string LabelBtnGenerateResult
        {
            set => btnGenerate.Text = value;
        }

        public string LabelBarBtnItemHeader
        {
            set => barButtonItemHeader.Caption = value;
        }

        public string LabelEditHeaderBarButtonItem
        {
            set => barButtonItemEditHeader.Caption = value;
        }

        public string LabelReportPrintButtonClick
        {
            set => reportPrintButtonClick.Caption = value;
        }

        /// <summary>
        /// Sets the text of the container inside the Available Columns panel, not the panel's own
        /// title, which the property two below sets.
        /// </summary>
        public string LabelDockPanelWorkers
        {
            set => dockPanel1_Container.Text = value;
        }

        public string LabelDockPanelSettings
        {
            set => dockPanelSettings.Text = value;
        }

        public string LabelDockPanelAvailableColumns
        {
            set => dockPanelAvailableColumns.Text = value;
        }

        public string LabelBtnShowAllColumns
        {
            set => btnVisibleAllCollumns.Text = value;
        }

        public string LabelBtnHideAllColumns
        {
            set => btnUnvisibleAllCollumns.Text = value;
        }

        public string LabelFullExpand
        {
            set => btnFullExpand.Caption = value;
        }

        public string LabelFullCollapse
        {
            set => btnFullCollapse.Caption = value;
        }

        /// <summary>
        /// The column menu captions are read each time the menu is rebuilt, so a change shows the
        /// next time a header menu opens.
        /// </summary>
        public string CaptionBarButtonItemEditColumnName { private get; set; }

        public string CaptionBarButtonItemTextToCenter { private get; set; }

        public string CaptionBarButtonItemTextToLeft { private get; set; }

        public string CaptionBarButtonItemTextToRight { private get; set; }

        public string CaptionBarButtonItemHideColumn { private get; set; }

        public string CaptionBarButtonItemCanColumnMove { private get; set; }

        public string CaptionBarButtonItemAddSummary { private get; set; }

        public string CaptionBarButtonItemRemoveSummary { private get; set; }

        /// <summary>
        /// Title passed to the text dialog in ShowTextBoxDialog.
        /// </summary>
        public string CaptionTextDialogBoxInputNewValue { private get; set; }
    }
}
