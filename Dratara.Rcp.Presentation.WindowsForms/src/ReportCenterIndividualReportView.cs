/*
 * Builds a report grid at run time from column definitions, binds report rows and an employee list
 * to two DevExpress grids, and lets the user shape the report through column menus, templates and
 * saved filters. Input arrives through the public Fill, Init and Restore methods. User actions
 * leave through the On...Command methods, most of which forward to EventsHandler and do nothing
 * when it is null. InitGridReportDetailsColumns has to run before FillReportData, RestoreTemplate
 * and the filter methods, because they look report columns up by field name. FillReportTemplates
 * and FillReportFilters store the lists that the template and filter lookups search later. Shared
 * state includes the selected template ID, LastSelectedFilterId, the collected column infos, the
 * deepest group level and the per-item summary accumulators.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Localization;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Printing;
using DevExpress.XtraLayout;
using DevExpress.XtraPrinting;
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.WindowsForms.Core;
using Dratara.Rcp.Application.Services.CalculationEngine.Common.Report;
using Dratara.Rcp.Application.Views.StandardView.ReportCenter.GroupReport;
using Dratara.Rcp.Domain.Entities;
using Dratara.Rcp.Domain.Helpers;
using Dratara.Rcp.Infrastructure.Utils.Helpers;
using Dratara.Rcp.Presentation.WindowsForms.Views.MessageBox;
using Dratara.Rcp.Presentation.WindowsForms.Views.Standard.Common;
using Dratara.Rcp.Presentation.WindowsForms.Views.Standard.Common.TimeRangeSelector;
using Dratara.Rcp.Presentation.WindowsForms.Views.Standard.ReportCenter;

namespace Dratara.Rcp.Presentation.WindowsForms.Views
{
    /// <summary>
    /// Each presenter call either replaces grid content (columns, data, templates, filters) or
    /// reads back grid state (layout, sort and group info, column infos, current filter) so the
    /// presenter can store it.
    /// </summary>
    public class ReportCenterIndividualReportView : Dratara.Presentation.WindowsForms.Core.View, IReportCenterIndividualReportView
    {
        /// <summary>
        /// Pixel width of the narrow "lp" ordinal column. It is used when the column is created in
        /// InitGridReportDetailsColumns and whenever a template hides it, so the column reappears
        /// at this width.
        /// </summary>
        private readonly int COLUMN_WIDTH_LP = 15;
        /// <summary>
        /// Width given to any other column when a template hides it, through
        /// GetDefaultWidthForHidingColumn.
        /// </summary>
        private readonly int COLUMN_WIDTH_DEFAULT = 75;

        /// <summary>
        /// Guards the employee list's FocusedRowChanged handler. It is false after
        /// SetSettingsGridViewEmployees and is set false again by OnGenerateResultCommand, so one
        /// focus change after each generation only flips it to true.
        /// </summary>
        private bool _flagFocusedRowChanged;

        /// <summary>
        /// Filters last passed to FillReportFilters. AdjustViewToFilter searches it without a null
        /// check, so FillReportFilters must have run first; the filter items that lead there are
        /// only created in that method.
        /// </summary>
        private List<OperatorViewFilter> _operatorViewFilters;

        /// <summary>
        /// Deepest grouping level, kept current by GridViewReportDetails_EndGrouping and read by
        /// FullCollapse. It stays 0 until the first grouping change.
        /// </summary>
        private int _collapseGroupLevel;

        /// <summary>
        /// Per-field edits that a template can save: captions renamed from the column menu and
        /// ShowSummary flags from GetCurrentColumnsInfo. Entries are added or updated in place, and
        /// nothing in this class removes them.
        /// </summary>
        private readonly List<RcpColumnInfo> _currentColumnInfos = new List<RcpColumnInfo>();

        /// <summary>
        /// Field name of the RcpID column in the employee list. SetFilterByEmployeeRcpId reads the
        /// focused employee's value through it, while the report grid's column is looked up by the
        /// separate name "RcpId".
        /// </summary>
        private const string GRID_EMPLOYEES_COLUMN_FIELD_NAME_RCP_ID = "RcpID";

        /// <summary>
        /// Running total per summary item, keyed by the summary item object passed in e.Item.
        /// TimeSpan values are stored as minutes and int values as plain numbers, both as double.
        /// </summary>
        private readonly Dictionary<object, double> _summaryCalculateTotalSum = new Dictionary<object, double>();

        /// <summary>
        /// Type of the last non-null value seen per summary item. Null means nothing has been seen
        /// since the Start phase, and the Finalize phase checks for it.
        /// </summary>
        private readonly Dictionary<object, Type> _summaryCalculateDataType = new Dictionary<object, Type>();

        /// <summary>
        /// Templates last passed to FillReportTemplates. It is null until then, and
        /// AdjustButtonsSelectedTemplate and SetGridSummaryItems allow for that with a
        /// null-conditional lookup.
        /// </summary>
        private List<ReportIndividualTemplate> _reportIndividualTemplates;

        /// <summary>
        /// ID of the selected template. FillReportTemplates sets it when an ID matches, and a click
        /// on a template item sets it too. It starts as 0.
        /// </summary>
        private int _selectedTemplate;

        private LayoutControl layoutControl1;
        /// <summary>
        /// Report grid. Its DataSource is the ObservableCollection from FillReportData, and
        /// ReportCenterIndividualReportGridControl hands it out as the IPrintable used for
        /// printing.
        /// </summary>
        private GridControlEx gridControlReportDetails;
        private GridViewEx gridViewReportDetails;
        private BarManager barManager1;
        private Bar bar2;
        private BarButtonItem reportPrintButtonClick;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private LayoutControlGroup layoutControlGroup1;
        /// <summary>
        /// Host for the report grid's column customization list, opened in
        /// SetSettingsGridViewReportDetails and shown inside the Available Columns dock panel.
        /// </summary>
        private Panel panel1;
        private SimpleButton btnUnvisibleAllCollumns;
        private SimpleButton btnVisibleAllCollumns;
        private BarEditItem reportDefinitionSelector;
        /// <summary>
        /// Employee list. Its focused row supplies the RcpID that SetFilterByEmployeeRcpId uses to
        /// filter the report.
        /// </summary>
        private GridControl gridControlEmployeeList;
        private GridView gridViewEmployeeList;
        private GridColumn rcpId;
        private GridColumn employeeName;
        private GridColumn employeeGroup;
        private BarStaticItem barStaticItem1;
        private LayoutControlItem layoutControlItem6;
        private LayoutControl layoutControl4;
        private LayoutControlGroup layoutControlGroup4;
        private LayoutControlItem layoutControlItem3;
        private LayoutControlItem layoutControlItem4;
        private LayoutControlItem layoutControlItem5;
        private DockManager dockManager1;
        private DockPanel dockPanelWorkers;
        private ControlContainer dockPanel2_Container;
        private DockPanel dockPanelAvailableColumns;
        private ControlContainer dockPanel1_Container;
        private LayoutControl layoutControl2;
        private LayoutControlGroup layoutControlGroup2;
        private LayoutControlItem layoutControlItem1;
        /// <summary>
        /// Template submenu. Its Tag holds the selected template ID as an int, and
        /// LastSelectedTemplateId returns that value.
        /// </summary>
        private BarSubItem barSubItemTemplates;
        private BarButtonItem saveLayoutBarButtonItem;
        private BarButtonItem saveAsNewLayoutBarButtonItem;
        private BarButtonItem editLayoutBarButtonItem;
        private BarButtonItem removeLayoutBarButtonItem;
        private BarButtonItem reportPrint4SelectedEmplBtnClick;
        /// <summary>
        /// Filter submenu. Its caption shows the name of the selected filter, or LabelNoFilter
        /// after ClearFilter.
        /// </summary>
        private BarSubItem barSubItemFilters;
        private BarButtonItem barButtonItemSaveFilter;
        private BarButtonItem barButtonItemEditFilter;
        private BarButtonItem barButtonItemDeleteFilter;
        private BarButtonItem barButtonItemAddFilter;
        private BarButtonItem btnAddTemplate;
        private BarButtonItem btnSaveTemplate;
        private BarButtonItem btnEditTemplate;
        private BarButtonItem btnDeleteTemplate;
        private BarButtonItem barBtnItemTemplateLabel;
        private BarButtonItem barBtnItemFilterLabel;
        private BarButtonItem btnFullExpand;
        private BarButtonItem btnFullCollapse;
        private AutoHideContainer hideContainerLeft;
        private DockPanel dockPanelSettings;
        private ControlContainer controlContainer1;
        private LayoutControl layoutControl3;
        private LayoutControlGroup layoutControlGroup3;
        private EmptySpaceItem emptySpaceItem1;
        private EmptySpaceItem emptySpaceItem3;
        private EmptySpaceItem emptySpaceItem4;
        private EmptySpaceItem emptySpaceItem2;
        /// <summary>
        /// Time range selector. Its TimeRangeSelector control backs TimeRangeMonth, Month, Year and
        /// the period start and end dates.
        /// </summary>
        private TimeRangeSelectorLayoutControl timeRangeSelectorLayoutControl1;
        private LayoutControlItem layoutControlItem2;
        /// <summary>
        /// Group and person selector. Its inner control backs SelectedObjectsId and RadioGroupWho.
        /// </summary>
        private GroupAndPersonSelectorLayoutControl groupAndPersonSelectorLayoutControl1;
        private LayoutControlItem layoutControlItem7;
        private EmptySpaceItem emptySpaceItem5;
        private EmptySpaceItem emptySpaceItem6;
        /// <summary>
        /// Generate button. Its click runs OnGenerateResultCommand, which resets the focus guard
        /// before notifying the presenter.
        /// </summary>
        private SimpleButton btnGenerate;
        private LayoutControlItem layoutControlItem8;
        private BarButtonItem barButtonItemHeader;
        private BarButtonItem barButtonItemEditHeader;
        private IContainer components = null;

        /// <summary>
        /// The order matters: InitializeComponent creates every control that the next two calls
        /// subscribe to or configure, so calling either of them first would hit null fields.
        /// </summary>
        public ReportCenterIndividualReportView()
        {
            InitializeComponent();
            InitializeEventHandlers();
            InitializeSettingsGrids();
        }

        /// <summary>
        /// Only the print, expand and collapse buttons and the grid events are wired here. The
        /// template, filter, header, generate and show or hide all handlers are wired in
        /// InitializeComponent.
        /// </summary>
        private void InitializeEventHandlers()
        {
            reportPrintButtonClick.ItemClick += BtnReportPrint_ItemClick;
            reportPrint4SelectedEmplBtnClick.ItemClick += BtnReportPrintForSelectedEmployees_ItemClick;
            btnFullExpand.ItemClick += BtnFullExpand_ItemClick;
            btnFullCollapse.ItemClick += BtnFullCollapse_ItemClick;
            // GridViewReportDetails
            gridViewReportDetails.CustomSummaryCalculate += GridViewReportDetails_CustomSummaryCalculate;
            gridViewReportDetails.PopupMenuShowing += GridViewReportDetails_PopupMenuShowing;
            gridViewReportDetails.AfterPrintRow += GridViewReportDetails_AfterPrintRow;
            gridViewReportDetails.CalcRowHeight += GridViewReportDetails_CalcRowHeight;
            gridViewReportDetails.CustomDrawRowIndicator += GridViewReportDetails_CustomDrawRowIndicator;
            gridViewReportDetails.RowCellStyle += GridViewReportDetails_RowCellStyle;
            gridViewReportDetails.EndGrouping += GridViewReportDetails_EndGrouping;
            gridViewReportDetails.EndSorting += GridViewReportDetails_EndSorting;
            gridViewReportDetails.CustomDrawCell += GridViewReportDetails_CustomDrawCell;
            gridViewReportDetails.ColumnPositionChanged += GridViewReportDetails_ColumnPositionChanged;
            gridViewReportDetails.CustomColumnSort += GridViewReportDetails_CustomColumnSort;
            // GridViewEmployees
            gridViewEmployeeList.FocusedRowChanged += GridViewEmployees_FocusedRowChanged;
        }

        /// <summary>
        /// The BeginUpdate and EndUpdate pair covers only the report grid, so its settings are
        /// applied as one change. The employee list's settings are applied directly.
        /// </summary>
        private void InitializeSettingsGrids()
        {
            gridViewReportDetails.BeginUpdate();
            SetSettingsGridViewReportDetails();
            SetSettingsGridViewEmployees();
            gridViewReportDetails.EndUpdate();
        }

        private void SetSettingsGridViewReportDetails()
        {
            // With UsePrintStyles on, printing uses the AppearancePrint fonts and header options
            // set below instead of the screen appearance.
            gridViewReportDetails.OptionsPrint.UsePrintStyles = true;

            gridViewReportDetails.AppearancePrint.HeaderPanel.TextOptions.Trimming = Trimming.Default;
            gridViewReportDetails.AppearancePrint.HeaderPanel.TextOptions.WordWrap = WordWrap.NoWrap;
            gridViewReportDetails.AppearancePrint.HeaderPanel.TextOptions.HAlignment = HorzAlignment.Near;

            // Header captions may contain HTML-style markup, and ColumnHeaderAutoHeight lets the
            // header row grow when a caption needs more room.
            gridViewReportDetails.OptionsView.AllowHtmlDrawHeaders = true;
            gridViewReportDetails.OptionsView.ColumnHeaderAutoHeight = DefaultBoolean.True;
            gridViewReportDetails.Appearance.HeaderPanel.TextOptions.WordWrap = WordWrap.NoWrap;

            gridViewReportDetails.Appearance.Row.Font = new System.Drawing.Font(FontFamily.GenericSansSerif, 6.75F);
            gridViewReportDetails.Appearance.HeaderPanel.Font = new System.Drawing.Font(FontFamily.GenericSansSerif, 6.75F);
            // The screen header row is 30 pixels, while data rows are forced to 10 pixels in
            // GridViewReportDetails_CalcRowHeight.
            gridViewReportDetails.ColumnPanelRowHeight = 30;
            gridViewReportDetails.AppearancePrint.Row.Font = new System.Drawing.Font(FontFamily.GenericSansSerif, 6.75F);
            gridViewReportDetails.AppearancePrint.HeaderPanel.Font = new System.Drawing.Font(FontFamily.GenericSansSerif, 6.75F);
            gridViewReportDetails.AppearancePrint.GroupRow.Font = new System.Drawing.Font(FontFamily.GenericSansSerif, 6.75F);
            // Group rows get 15 pixels. GridViewReportDetails_CalcRowHeight leaves group rows
            // alone, so this value holds for them.
            gridViewReportDetails.GroupRowHeight = 15;
            gridViewReportDetails.FooterPanelHeight = 10;

            gridViewReportDetails.OptionsView.ShowGroupPanel = true;
            gridViewReportDetails.OptionsBehavior.Editable = false;

            // Group footers are printed and always shown on screen, so the Custom group summaries
            // added for summary columns stay visible even when a group is collapsed.
            gridViewReportDetails.OptionsPrint.PrintGroupFooter = true;
            gridViewReportDetails.OptionsView.GroupFooterShowMode = GroupFooterShowMode.VisibleAlways;

            // Storing all column options, layout and appearance lets a saved layout of this view
            // carry settings such as the alignment and AllowMove changes made from the column
            // menu.
            gridViewReportDetails.OptionsLayout.Columns.StoreAllOptions = true;
            gridViewReportDetails.OptionsLayout.Columns.StoreLayout = true;
            gridViewReportDetails.OptionsLayout.Columns.StoreAppearance = true;
            // The customization list is shown inside panel1 rather than as a floating window, so
            // hidden columns can be brought back from the Available Columns panel.
            gridViewReportDetails.ShowCustomization(panel1);

            // No column is grouped at this point, so the grand-total footer starts out visible and
            // printable.
            AdjustGridReportDetailFooter();
        }

        private void SetSettingsGridViewEmployees()
        {
            gridViewEmployeeList.Appearance.Row.Font = new System.Drawing.Font(FontFamily.GenericSansSerif, 6.75F);
            gridViewEmployeeList.Appearance.HeaderPanel.Font = new System.Drawing.Font(FontFamily.GenericSansSerif, 6.75F);

            // The employee list is read-only and serves only as a selector.
            gridViewEmployeeList.OptionsBehavior.Editable = false;
            gridViewEmployeeList.OptionsView.ShowGroupPanel = false;
            layoutControl2.UseLocalBindingContext = true;

            _flagFocusedRowChanged = false;
        }

        private void ReportCenterIndividualReportView_Load(object sender, EventArgs e)
        {
        }

        #region EventHandlers

        private void BtnReportPrintForSelectedEmployees_ItemClick(object sender, ItemClickEventArgs e)
        {
            OnPrintReportForSelectedEmployeesCommand();
        }

        private void BtnReportPrint_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Printing the whole report is left to the presenter. Nothing happens when no
            // EventsHandler is set.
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

        /// <summary>
        /// Group and total summaries marked Custom are computed here in three phases. The running
        /// state is kept per summary item, so summaries computed together stay apart.
        /// </summary>
        private void GridViewReportDetails_CustomSummaryCalculate(object sender, CustomSummaryEventArgs e)
        {
            // Start, Calculate and Finalize arrive in that order for each summary item, and the
            // dictionaries keyed by e.Item carry the state between the calls.
            if (e.IsTotalSummary || e.IsGroupSummary)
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
        /// Resets the accumulator at the start of each group or total summary, so sums never carry
        /// over from the previous group.
        /// </summary>
        private void SummaryProcessStart(CustomSummaryEventArgs e)
        {
            // Null marks that no value has been seen yet, and SummaryProcessFinalize checks for it
            // before it writes a result.
            _summaryCalculateDataType[e.Item] = null;
            // Setting the key here also creates it, so the += in the Calculate phase cannot fail
            // on a missing key.
            _summaryCalculateTotalSum[e.Item] = 0;
        }

        /// <summary>
        /// Null cells are skipped and add nothing. TimeSpan values are summed as minutes and int
        /// values as plain numbers. Any other type only sets the recorded type and is not summed.
        /// </summary>
        private void SummaryProcessCalculate(CustomSummaryEventArgs e)
        {
            var fieldValue = e.FieldValue;
            // Returning before the type is recorded means that a null cell after a value leaves
            // the earlier type in place.
            if (fieldValue == null) return;
            // The type of the last non-null value decides how the result is formatted in the
            // finalize phase.
            _summaryCalculateDataType[e.Item] = fieldValue.GetType();
            switch (fieldValue)
            {
                // TimeSpan values are summed as total minutes. For example, 1:30 plus 2:45 gives
                // 90 + 165 = 255.
                case TimeSpan timeSpan:
                    _summaryCalculateTotalSum[e.Item] += timeSpan.TotalMinutes;
                    return;
                // Int values are added as they are. For example, cells of 3, 4 and 5 give 12.
                case int i:
                    _summaryCalculateTotalSum[e.Item] += i;
                    break;
            }
        }

        /// <summary>
        /// If no non-null value was seen, the type stays null and TotalValue is left untouched.
        /// </summary>
        private void SummaryProcessFinalize(CustomSummaryEventArgs e)
        {
            if (_summaryCalculateDataType[e.Item] == null) return;
            // Converts the minutes back to a TimeSpan and formats it as hours and minutes. For
            // example, 255 minutes becomes 4:15. Hours are not capped at 24, assuming the helper
            // keeps total hours.
            if (_summaryCalculateDataType[e.Item] == typeof(TimeSpan))
            {
                var customTotalTime = TimeSpan.FromMinutes(_summaryCalculateTotalSum[e.Item]);
                e.TotalValue = TimeHelper.ConvertToHoursAndMinutes(customTotalTime, ":");
            }
            else if (_summaryCalculateDataType[e.Item] == typeof(int))
                e.TotalValue = _summaryCalculateTotalSum[e.Item];
        }

        /// <summary>
        /// Only column-header and group-panel menus are customised. Other menu types keep the
        /// grid's defaults.
        /// </summary>
        private void GridViewReportDetails_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            // Row, footer and other menu types are shown unchanged.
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

        /// <summary>
        /// Replaces the grid's built-in column menu with this view's own items. Each item carries
        /// the column in its Tag so the click handlers know which column to act on.
        /// </summary>
        private void ShowPopupMenuForColumn(PopupMenuShowingEventArgs e)
        {
            if (e.Menu is GridViewColumnMenu)
            {
                GridViewColumnMenu menu = e.Menu as GridViewColumnMenu;
                // All built-in items are removed first, so only the items added below appear and
                // the grid's own commands are gone from this menu.
                menu.Items.Clear();
                // When Column is null, the cleared menu gets no items.
                if (menu.Column != null)
                {
                    // The Add and Remove summary items are enabled only for columns that already
                    // have a group summary item, that is, columns created with IsSummaryColumn.
                    var isSummaryColumn = IsSummaryColumn(menu.Column.FieldName);
                    menu.Items.Add(CreateMenuItem(CaptionBarButtonItemEditColumnName, menu.Column, Properties.Resources.edit_16x16, OnPopupMenuChangeColumnName_ItemClick));
                    menu.Items.Add(CreateMenuItem(CaptionBarButtonItemTextToCenter, menu.Column, Properties.Resources.text_center_16x16, OnPopupMenuMoveTextToCenter_ItemClick));
                    menu.Items.Add(CreateMenuItem(CaptionBarButtonItemTextToLeft, menu.Column, Properties.Resources.text_left_16x16, OnPopupMenuMoveTextToLeft_ItemClick));
                    menu.Items.Add(CreateMenuItem(CaptionBarButtonItemTextToRight, menu.Column, Properties.Resources.text_right_16x16, OnPopupMenuMoveTextToRight_ItemClick));
                    menu.Items.Add(CreateMenuItem(CaptionBarButtonItemHideColumn, menu.Column, Properties.Resources.hide_table_column_16x16, OnPopupMenuHideColumn_ItemClick));
                    // The check item starts from the column's current AllowMove value, and its
                    // click handler copies the item's Checked state back to the column.
                    menu.Items.Add(CreateMenuCheckItem(CaptionBarButtonItemCanColumnMove, menu.Column, null, menu.Column.OptionsColumn.AllowMove, OnPopupMenuCanMoved_ItemClick));
                    // Add and Remove share one enabled flag, so for a summary column both are
                    // enabled whether or not its sum is currently shown.
                    menu.Items.Add(CreateMenuItem(CaptionBarButtonItemAddSummary, menu.Column, Properties.Resources.sum_cells16x16, OnPopupMenuAddColumnSum_ItemClick, isSummaryColumn));
                    menu.Items.Add(CreateMenuItem(CaptionBarButtonItemRemoveSummary, menu.Column, Properties.Resources.unsum_cells16x16, OnPopupMenuRemoveColumnSum_ItemClick, isSummaryColumn));
                }
            }
        }

        /// <summary>
        /// True when a group summary item exists for the field, whatever its current SummaryType
        /// is.
        /// </summary>
        private bool IsSummaryColumn(string fieldName)
        {
            // The comparison is ordinal and case-sensitive, as are the other field name lookups in
            // this view.
            return gridViewReportDetails.GroupSummary.FirstOrDefault(f => f.FieldName.Equals(fieldName)) != null;
        }

        /// <summary>
        /// Opens the rename dialog just below the clicked column header. The header bounds are
        /// converted to screen coordinates so the dialog lines up with the header.
        /// </summary>
        private void OnPopupMenuChangeColumnName_ItemClick(object sender, EventArgs e)
        {
            // Tag was set to the column in CreateMenuItem. Any other sender or Tag does nothing.
            if (sender is DXMenuItem menuItem && menuItem.Tag is GridColumn gridColumn)
            {
                GridView gridView = (GridView)gridColumn.View;
                // The view info gives the header's on-screen rectangle for the column.
                var ci = ((GridViewInfo)gridView.GetViewInfo()).ColumnsInfo[gridColumn];
                // ColumnsInfo holds only columns with a header on screen, so a hidden column has
                // no bounds and no dialog is shown.
                if (ci != null)
                {
                    Rectangle bounds = ci.Bounds;
                    Point p = new Point(bounds.Left, bounds.Bottom);
                    // Bounds are relative to the grid control, so they are converted to screen
                    // coordinates before the dialog is placed at the header's bottom-left corner.
                    p = gridView.GridControl.PointToScreen(p);

                    ChangeCaptionDialog dialog = new ChangeCaptionDialog(gridColumn, p);
                    // The dialog is modal, with this view as its owner.
                    var dialogResult = dialog.ShowDialog(this);

                    // Only a confirmed rename is recorded, so it can later be saved with the
                    // template.
                    if (dialogResult == DialogResult.OK)
                        SaveColumnEditNameInColumnInfos(gridColumn);
                }
            }
        }

        /// <summary>
        /// Updates the existing entry for the field, or adds a new one. This keeps at most one
        /// entry per field name from this path.
        /// </summary>
        private void SaveColumnEditNameInColumnInfos(GridColumn gridColumn)
        {
            // The caption is read after the dialog closed with OK, so it holds the name the dialog
            // left on the column.
            var newName = gridColumn.Caption;
            // The lookup matches the exact field name in _currentColumnInfos.
            var columnInfo = GetColumnInfo(gridColumn.FieldName);
            if (columnInfo != null)
                columnInfo.EditName = newName;
            else
                _currentColumnInfos.Add(new RcpColumnInfo{ FieldName = gridColumn.FieldName, EditName = newName });
        }

        private void OnPopupMenuMoveTextToCenter_ItemClick(object sender, EventArgs e)
        {
            // Center alignment is applied to the header and the cells alike.
            if (sender is DXMenuItem menuItem && menuItem.Tag is GridColumn gridColumn)
                SetColumnHorizontalAlignment(gridColumn, HorzAlignment.Center);
        }

        private void OnPopupMenuMoveTextToLeft_ItemClick(object sender, EventArgs e)
        {
            // Near is the left edge in a left-to-right layout.
            if (sender is DXMenuItem menuItem && menuItem.Tag is GridColumn gridColumn)
                SetColumnHorizontalAlignment(gridColumn, HorzAlignment.Near);
        }

        private void OnPopupMenuMoveTextToRight_ItemClick(object sender, EventArgs e)
        {
            // Far is the right edge in a left-to-right layout.
            if (sender is DXMenuItem menuItem && menuItem.Tag is GridColumn gridColumn)
                SetColumnHorizontalAlignment(gridColumn, HorzAlignment.Far);
        }

        private void OnPopupMenuHideColumn_ItemClick(object sender, EventArgs e)
        {
            // Hiding only sets Visible. The column stays in the Columns collection and can be
            // shown again from the customization list in panel1.
            if (sender is DXMenuItem menuItem && menuItem.Tag is GridColumn gridColumn)
                gridColumn.Visible = false;
        }

        private void OnPopupMenuCanMoved_ItemClick(object sender, EventArgs e)
        {
            // The new AllowMove value is the item's Checked state at the time the click handler
            // runs.
            if (sender is DXMenuCheckItem menuCheckItem && menuCheckItem.Tag is GridColumn gridColumn)
                gridColumn.OptionsColumn.AllowMove = menuCheckItem.Checked;
        }

        private void OnPopupMenuAddColumnSum_ItemClick(object sender, EventArgs e)
        {
            // Tag carries the column that was under the pointer when the menu opened.
            if (sender is DXMenuItem menuItem && menuItem.Tag is GridColumn gridColumn)
                AddDisplaySummaryToColumn(gridColumn);
        }

        /// <summary>
        /// Switching the column footer and the matching group summary to Custom routes both through
        /// CustomSummaryCalculate. Nothing new is added to GroupSummary. Only an existing item is
        /// switched.
        /// </summary>
        private void AddDisplaySummaryToColumn(GridColumn gridColumn)
        {
            // The footer summary is pointed at the column's own field, so its Custom calculation
            // receives that column's cell values.
            gridColumn.SummaryItem.FieldName = gridColumn.FieldName;
            gridColumn.SummaryItem.SummaryType = SummaryItemType.Custom;

            // The item is found by exact field name. A column without a group summary item gets
            // only the footer change.
            var summaryItem = gridViewReportDetails.GroupSummary.FirstOrDefault(f => f.FieldName.Equals(gridColumn.FieldName));

            if (summaryItem != null)
            {
                // Only the type changes. FieldName and ShowInGroupColumnFooter stay as
                // InitGridReportDetailsColumns set them.
                summaryItem.SummaryType = SummaryItemType.Custom;
            }
        }

        private void OnPopupMenuRemoveColumnSum_ItemClick(object sender, EventArgs e)
        {
            // Tag carries the column that was under the pointer when the menu opened.
            if (sender is DXMenuItem menuItem && menuItem.Tag is GridColumn gridColumn)
                RemoveDisplaySummaryFromColumn(gridColumn);
        }

        /// <summary>
        /// Mirrors AddDisplaySummaryToColumn. Setting None hides the footer and group sums, but
        /// keeps the group summary item so the column can be switched back later.
        /// </summary>
        private void RemoveDisplaySummaryFromColumn(GridColumn gridColumn)
        {
            gridColumn.SummaryItem.FieldName = gridColumn.FieldName;
            // None stops the footer sum for this column.
            gridColumn.SummaryItem.SummaryType = SummaryItemType.None;

            // The lookup is the same as in AddDisplaySummaryToColumn, so both methods act on the
            // same group summary item.
            var summaryItem = gridViewReportDetails.GroupSummary.FirstOrDefault(f => f.FieldName.Equals(gridColumn.FieldName));

            if (summaryItem != null)
            {
                summaryItem.SummaryType = SummaryItemType.None;
            }
        }

        /// <summary>
        /// Header and cell get the same alignment. Word trimming with no wrap keeps every row on
        /// one line, matching the fixed 10-pixel row height.
        /// </summary>
        private void SetColumnHorizontalAlignment(GridColumn column, HorzAlignment horizontalAlignment)
        {
            // Vertical alignment is always centered, whichever horizontal option was picked.
            column.AppearanceHeader.TextOptions.VAlignment = VertAlignment.Center;
            column.AppearanceHeader.TextOptions.HAlignment = horizontalAlignment;

            column.AppearanceCell.TextOptions.VAlignment = VertAlignment.Center;
            column.AppearanceCell.TextOptions.HAlignment = horizontalAlignment;

            column.AppearanceHeader.TextOptions.Trimming = Trimming.Word;
            column.AppearanceHeader.TextOptions.WordWrap = WordWrap.NoWrap;

            column.AppearanceCell.TextOptions.WordWrap = WordWrap.NoWrap;
            column.AppearanceCell.TextOptions.Trimming = Trimming.Word;
        }

        private DXMenuItem CreateMenuItem(string caption, GridColumn column, Image image, EventHandler onEventHandler, bool enabled = true)
        {
            // The column is stored in Tag so the shared click handlers can find it. Items are
            // enabled unless the caller passes false, and only the summary items do that.
            return new DXMenuItem(caption, onEventHandler) { Tag = column, Image = image, Enabled = enabled };
        }

        private DXMenuCheckItem CreateMenuCheckItem(string caption, GridColumn column, Image image, bool check, EventHandler onEventHandler)
        {
            // Check items also carry the column in Tag. The image may be null, as it is for the
            // AllowMove item.
            return new DXMenuCheckItem(caption, check, image, onEventHandler) { Tag = column };
        }

        /// <summary>
        /// The built-in group-panel menu items are kept. Only the Full Collapse item gets an extra
        /// click handler.
        /// </summary>
        private void ShowPopupMenuForGroup(PopupMenuShowingEventArgs e)
        {
            if (e.Menu is GridViewGroupPanelMenu)
            {
                GridViewGroupPanelMenu menu = e.Menu as GridViewGroupPanelMenu;
                // The loop runs backwards over the menu items. The item is matched by its
                // GridStringId tag, so the match does not depend on the localized caption.
                for (int i = menu.Items.Count - 1; i >= 0; i--)
                {
                    DXMenuItem item = menu.Items[i];
                    // This handler is attached each time the menu is shown. FullCollapse only
                    // expands and then collapses, so running it more than once gives the same
                    // result.
                    if (GridStringId.MenuGroupPanelFullCollapse.Equals(item.Tag))
                        menu.Items[i].Click += OnPopupMenuGroupPanelFullCollapse_ItemClick;
                }
            }
        }

        private void OnPopupMenuGroupPanelFullCollapse_ItemClick(object sender, EventArgs e)
        {
            FullCollapse();
        }

        /// <summary>
        /// Expands everything first, then collapses the deepest grouping level. The outer groups
        /// stay open and only the innermost groups are folded.
        /// </summary>
        private void FullCollapse()
        {
            gridViewReportDetails.ExpandAllGroups();
            gridViewReportDetails.CollapseGroupLevel(_collapseGroupLevel);
        }

        private void FullExpand()
        {
            // Every group at every level is opened, whatever _collapseGroupLevel holds.
            gridViewReportDetails.ExpandAllGroups();
        }

        //Page break after the footer.
        private void GridViewReportDetails_AfterPrintRow(object sender, PrintRowEventArgs e)
        {
            // e.Y is the print position after the row, so the break lands right after the footer.
            // With group footers printed, each group ends its page and the next group starts on a
            // new one.
            if (e.HasFooter)
                e.PS.InsertPageBreak(e.Y);
        }

        /// <summary>
        /// Data rows are fixed at 10 pixels. Group rows keep GroupRowHeight.
        /// </summary>
        private void GridViewReportDetails_CalcRowHeight(object sender, RowHeightEventArgs e)
        {
            // The sender is checked as a GridView, so the handler works for whichever view raises
            // the event.
            if (sender is GridView view && !view.IsGroupRow(e.RowHandle))
                e.RowHeight = 10;
        }

        /// <summary>
        /// Negative handles belong to group and other special rows, so only data rows get a number
        /// in the indicator.
        /// </summary>
        private void GridViewReportDetails_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            // The label is the row handle itself, so the first data row shows 0.
            if (e.RowHandle >= 0)
                e.Info.DisplayText = e.RowHandle.ToString();
        }

        //Print red-color text when not entire day attendance registration
        private void GridViewReportDetails_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // Only the column's field name is tested, not the cell value, so every cell in the
            // CompletenessOfEvents column gets red text.
            if (e.Column.FieldName == "CompletenessOfEvents")
            {
                e.Appearance.ForeColor = System.Drawing.Color.Red;
            }
        }

        /// <summary>
        /// Records the highest GroupIndex among the grouped columns. For example, grouping by two
        /// columns gives indexes 0 and 1, so FullCollapse folds level 1. With no grouping it stays
        /// 0.
        /// </summary>
        private void GridViewReportDetails_EndGrouping(object sender, EventArgs e)
        {
            // The level is reset first, so removing all grouping brings it back to 0.
            _collapseGroupLevel = 0;
            for (int i = 0; i < gridViewReportDetails.GroupedColumns.Count; i++)
            {
                // GroupedColumns holds only grouped columns, so every GroupIndex seen here is 0 or
                // more.
                if (gridViewReportDetails.GroupedColumns[i].GroupIndex >= _collapseGroupLevel)
                    _collapseGroupLevel = gridViewReportDetails.GroupedColumns[i].GroupIndex;
            }

            // The grand-total footer is shown and printed only while nothing is grouped. Grouped
            // reports rely on group footers instead.
            AdjustGridReportDetailFooter();
            // Regrouping changes the order of rows within groups, so the ordinal numbers are
            // rebuilt.
            CalculateColumnOrdinalNumber();
        }

        private void AdjustGridReportDetailFooter()
        {
            // The chained assignment gives both options the same value. For example, with one
            // grouped column both become false.
            gridViewReportDetails.OptionsView.ShowFooter = gridViewReportDetails.OptionsPrint.PrintFooter = gridViewReportDetails.GroupedColumns.Count == 0;
        }

        private void GridViewReportDetails_EndSorting(object sender, EventArgs e)
        {
            // A new sort order moves rows, so lp is recomputed to match it.
            CalculateColumnOrdinalNumber();
        }


        /// <summary>
        /// Rewrites the "lp" value in every data row so it matches the current sort and grouping.
        /// Without grouping, the row number is the visual position plus 1. When grouped, it is the
        /// position within the group plus 1.
        /// </summary>
        private void CalculateColumnOrdinalNumber()
        {
            // ColumnByFieldName returns null for an unknown field, and the null-conditional access
            // also covers a view or column collection that is null.
            var column = gridViewReportDetails?.Columns?.ColumnByFieldName("lp");
            // Does nothing when the "lp" column is missing or hidden, or when there is no data.
            // The DataSource is expected to be the ObservableCollection passed to FillReportData.
            if (column == null || !column.Visible || gridViewReportDetails.DataSource == null) return;
            // The cast throws if DataSource holds any other type.
            ObservableCollection<object> rows = (ObservableCollection<object>)gridViewReportDetails.DataSource;
            GridView view = gridViewReportDetails;
            // BeginDataUpdate and EndDataUpdate wrap the writes, so the grid re-reads the rows
            // once rather than after every assignment.
            gridViewReportDetails.BeginDataUpdate();
            for (int r = 0; r < rows.Count; r++)
            {
                // The loop walks visible positions 0 to Count - 1 and maps each to a row handle.
                // Rows that are not dictionaries are skipped.
                int rowHandle = gridViewReportDetails.GetRowHandle(r);
                // Group rows do not return a dictionary from GetRow, so they fail the pattern test
                // and are skipped.
                if (!(view.GetRow(rowHandle) is IDictionary<string, object> rowData)) continue;
                // For example, in the third row of its group this gives 2 + 1 = 3, while without
                // grouping the 12th visible row gets 12.
                int lp                          = view.GroupedColumns.Count != 0 && !view.IsGroupRow(rowHandle) ? view.GetRowGroupIndexByRowHandle(rowHandle) + 1 : rowHandle + 1;
                // The number is written into the row object itself, so it stays in the bound
                // collection and is what the grid shows, prints and exports for lp.
                rowData["lp"] = lp;
            }
            gridViewReportDetails.EndDataUpdate();
        }

        private void GridViewReportDetails_CustomDrawCell(object sender, RowCellCustomDrawEventArgs args)
        {
            // Only the display text of a zero TimeSpan is changed. Every other cell is drawn
            // normally.
            DisplayTimeSpanZero(args);
        }

        /// <summary>
        /// Time columns are bound as DateTime with an HH:mm mask. A zero TimeSpan is drawn
        /// explicitly as "00:00" so it is shown as a time.
        /// </summary>
        private void DisplayTimeSpanZero(RowCellCustomDrawEventArgs args)
        {
            // InitGridReportDetailsColumns sets UnboundType DateTime only on TimeSpan? columns, so
            // this test picks out those columns.
            if (args.Column.UnboundType == UnboundColumnType.DateTime && args.CellValue is TimeSpan timeSpan && timeSpan == TimeSpan.Zero)
                args.DisplayText = "00:00";
        }

        /// <summary>
        /// The numbering follows the visible order, so it is recomputed when the "lp" column itself
        /// is moved and is still visible.
        /// </summary>
        private void GridViewReportDetails_ColumnPositionChanged(object sender, EventArgs e)
        {
            // The sender is the column that moved. Moving any other column does not renumber.
            if (sender is GridColumn column)
                if (column.FieldName.Equals("lp") && column.Visible)
                    CalculateColumnOrdinalNumber();
        }

        private void GridViewReportDetails_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
        {
            //hack, do display time as a DateTime, sorting by values is incorrect. SortByValues hack should display in string time, but value should be TimeDate type.
            if (e.Column.DisplayFormat.FormatType == FormatType.DateTime)
            {
                // Both values are converted to DateTime, and anything not convertible becomes
                // DateTime.MinValue. Those values therefore sort first in ascending order.
                DateTime val1 = ConversionHelper.ToDateTimeValue(e.Value1, DateTime.MinValue);
                DateTime val2 = ConversionHelper.ToDateTimeValue(e.Value2, DateTime.MinValue);
                // Comparer.Default returns a negative, zero or positive number, and Handled tells
                // the grid to use e.Result instead of its own comparison.
                e.Result = System.Collections.Comparer.Default.Compare(val1, val2);
                e.Handled = true;
            }
        }

        /// <summary>
        /// The first focus change after data is bound is ignored, because it comes from binding and
        /// not from the user. Later changes filter the report to the newly focused employee and
        /// expand all groups.
        /// </summary>
        private void GridViewEmployees_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            if (_flagFocusedRowChanged)
            {
                // SetNoFilter drops the saved filter selection and already applies the employee
                // filter. The next call applies the same filter again.
                SetNoFilter();
                SetFilterByEmployeeRcpId();
                FullExpand();
            }
            else
                _flagFocusedRowChanged = true;
        }

        private void BtnGenerateResultOnClick(object sender, EventArgs e)
        {
            OnGenerateResultCommand();
        }

        #endregion

        #region View implementation

        /// <summary>
        /// Command codes 1 and 14 are recognised here. The command state is not applied to any
        /// control.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case 1:
                    break;
                case 14:
                    break;
            }
        }

        public override void ClearControls()
        {
        }
        #endregion

        #region File-local type ReportCenterIndividualReportView implementation

        /// <summary>
        /// The typed handler is stored in the base class's EventsHandler, and the getter casts it
        /// back to IReportCenterIndividualReportViewEvents.
        /// </summary>
        public IReportCenterIndividualReportViewEvents EventsHandler
        {
            get => (IReportCenterIndividualReportViewEvents)base.EventsHandler;
            set => base.EventsHandler = value;
        }

        /// <summary>
        /// Rebuilds the template submenu from scratch. Each item stores the template ID in its Tag.
        /// If currentTemplateId matches no template, _selectedTemplate keeps its previous value.
        /// </summary>
        public void FillReportTemplates(List<ReportIndividualTemplate> templates, int currentTemplateId)
        {
            // The list is kept so AdjustButtonsSelectedTemplate and SetGridSummaryItems can find
            // the selected template and test IsDefaultTemplate.
            _reportIndividualTemplates = templates;
            // Existing links are dropped before the new items are added, so repeated calls do not
            // stack duplicates in the submenu.
            barSubItemTemplates.ClearLinks();
            barSubItemTemplates.BeginUpdate();
            foreach (var template in templates)
            {
                // Each item is created through the submenu's BarManager and shows the template
                // name.
                BarButtonItem item = new BarButtonItem(barSubItemTemplates.Manager, template.Name);
                item.Tag = template.ID;
                item.Glyph = Properties.Resources.report_template_16x16;
                // All template items share BtnReportTemplateItemClick.
                item.ItemClick += BtnReportTemplateItemClick;
                barSubItemTemplates.AddItem(item);
                // For example, with templates 3 and 5 and currentTemplateId 5, _selectedTemplate
                // becomes 5 and the submenu shows template 5's name with Tag 5. If several
                // templates share the ID, the last one wins.
                if (template.ID == currentTemplateId)
                {
                    _selectedTemplate = currentTemplateId;
                    ChangeSelectedReportTemplate(template.Name, template.ID);
                }
            }
            barSubItemTemplates.EndUpdate();
            // Edit, delete and save are enabled only for a known template that is not the default
            // one.
            AdjustButtonsSelectedTemplate();
        }

        /// <summary>
        /// The Tag holds the template ID and the Caption holds the name, as set in
        /// FillReportTemplates. The selection is stored before the presenter is notified, so
        /// LastSelectedTemplateId already holds the new ID when the presenter reads it.
        /// </summary>
        private void BtnReportTemplateItemClick(object sender, ItemClickEventArgs e)
        {
            if (e.Item is BarButtonItem item)
            {
                // ToIntValue converts the boxed ID taken from Tag.
                _selectedTemplate = ConversionHelper.ToIntValue(item.Tag);
                ChangeSelectedReportTemplate(item.Caption, item.Tag);
                // The presenter is notified before the template buttons are adjusted.
                OnChangeReportTemplateCommand();
                AdjustButtonsSelectedTemplate();
            }
        }

        private void AdjustButtonsSelectedTemplate()
        {
            // A null list, or an ID with no match, yields null.
            var template = _reportIndividualTemplates?.FirstOrDefault(f => f.ID.Equals(_selectedTemplate));
            var enable = template != null && !template.IsDefaultTemplate();
            AdjustButtonsTemplate(enable);
        }

        private void AdjustButtonsTemplate(bool enable)
        {
            btnEditTemplate.Enabled = enable;
            btnDeleteTemplate.Enabled = enable;
            btnSaveTemplate.Enabled = enable;
        }

        /// <summary>
        /// Rebuilds the filter submenu. Each item stores the filter ID in Id and the filter string
        /// in Tag. selectFilter 0 means no saved filter is selected. In that case the employee
        /// filter is reapplied.
        /// </summary>
        public void FillReportFilters(List<OperatorViewFilter> operatorViewFilters, int selectFilter = 0)
        {
            // The list is kept so AdjustViewToFilter can look filters up by LastSelectedFilterId.
            _operatorViewFilters = operatorViewFilters;
            barSubItemFilters.ClearLinks();
            barSubItemFilters.BeginUpdate();
            foreach (var filter in _operatorViewFilters)
            {
                BarButtonItem item = new BarButtonItem(barSubItemFilters.Manager, filter.Name);
                // The item's Id is overwritten with the filter ID, and FilterButtonItemClick
                // copies it into LastSelectedFilterId.
                item.Id = filter.ID;
                item.Tag = filter.Filter;
                item.Glyph = Properties.Resources.report_template_16x16;
                // All filter items share FilterButtonItemClick.
                item.ItemClick += FilterButtonItemClick;
                barSubItemFilters.AddItem(item);
            }

            barSubItemFilters.EndUpdate();

            if (selectFilter == 0)
                SetNoFilter();
            else
                SelectFilter(_operatorViewFilters.FirstOrDefault(f=>f.ID==selectFilter));

            // This runs after either branch has set the ID, so the buttons match the final
            // selection.
            AdjustButtonToChangedFilters();
        }

        /// <summary>
        /// Items whose Tag is null, that is, with no filter string, still update
        /// LastSelectedFilterId. The view and the caption are then left unchanged.
        /// </summary>
        private void FilterButtonItemClick(object sender, ItemClickEventArgs e)
        {
            if (e.Item is BarButtonItem)
            {
                BarButtonItem item = e.Item as BarButtonItem;

                // The ID is stored before AdjustViewToFilter runs, because that method finds the
                // filter through LastSelectedFilterId.
                LastSelectedFilterId = item.Id;

                if (item.Tag != null)
                {
                    try
                    {
                        // The stored filter string is applied as-is. An exception while applying
                        // it is shown to the user, and the caption is still updated.
                        AdjustViewToFilter();
                    }
                    catch (Exception exception)
                    {
                        System.Windows.Forms.MessageBox.Show(exception.Message, StandardMessageBoxTitles.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }

                    barSubItemFilters.Caption = item.Caption;
                }

                // Buttons are adjusted on every click, including clicks on items without a filter
                // string.
                AdjustButtonToChangedFilters();
            }
        }

        private void SelectFilter(OperatorViewFilter filter)
        {
            barSubItemFilters.Caption = filter.Name;
            LastSelectedFilterId = filter.ID;
        }

        /// <summary>
        /// Replaces the active filter with the saved one, and either restores its single sort
        /// column or clears all sorting. SortColumnOrder falls back to Ascending when it cannot be
        /// converted.
        /// </summary>
        private void AdjustViewToFilter()
        {
            // When no filter matches, the grid's filter and sorting are left as they are.
            OperatorViewFilter filter = _operatorViewFilters.FirstOrDefault(f => f.ID == LastSelectedFilterId);
            if (filter != null)
            {
                // The whole ActiveFilterString is replaced, so an employee filter set by
                // SetFilterByEmployeeRcpId is dropped while a saved filter is active.
                gridViewReportDetails.ActiveFilterString = filter.Filter;
                if (!filter.SortColumnName.IsNullOrEmpty())
                {
                    // The stored short goes through ToEnumValue. 1 gives Ascending and 2 gives
                    // Descending, the same values GetCurrentFilter wrote.
                    ColumnSortOrder sortOrder = ConversionHelper.ToEnumValue<ColumnSortOrder>(filter.SortColumnOrder, ColumnSortOrder.Ascending);
                    SetSortOrderToColumn(filter.SortColumnName, sortOrder);
                }
                else
                {
                    // A filter saved without a sort column clears every sort, including one the
                    // user set.
                    gridViewReportDetails.ClearSorting();
                }
            }
        }

        private void SetNoFilter()
        {
            ClearFilter();
            SetFilterByEmployeeRcpId();
        }

        /// <summary>
        /// ID 0 is the sentinel for no saved filter. AdjustButtonToChangedFilters relies on it to
        /// disable save, edit and delete.
        /// </summary>
        private void ClearFilter()
        {
            // LabelNoFilter must be set before this runs, or the caption becomes null.
            barSubItemFilters.Caption = LabelNoFilter;
            LastSelectedFilterId = 0;
        }

        private void AdjustButtonToChangedFilters()
        {
            // Adding is always allowed. Save, edit and delete need a saved filter to act on.
            if (LastSelectedFilterId == 0)
            {
                barButtonItemAddFilter.Enabled = true;
                barButtonItemSaveFilter.Enabled = false;
                barButtonItemEditFilter.Enabled = false;
                barButtonItemDeleteFilter.Enabled = false;
            }
            else
            {
                barButtonItemAddFilter.Enabled = true;
                barButtonItemSaveFilter.Enabled = true;
                barButtonItemEditFilter.Enabled = true;
                barButtonItemDeleteFilter.Enabled = true;
            }
        }

        /// <summary>
        /// ID of the filter that the user picked or that FillReportFilters selected. 0 means none.
        /// </summary>
        public int LastSelectedFilterId { get; set; }

        /// <summary>
        /// Captures the current filter string and only the first sorted column. A grid sorted by
        /// several columns keeps just one of them. When nothing is sorted, it returns an empty name
        /// with order 0.
        /// </summary>
        public OperatorViewFilter GetCurrentFilter
        {
            get
            {
                string sortColumnName = string.Empty;
                short sortColumnOrder = 0;
                // GetColumnWhichIsSort walks Columns in collection order. With several sorted
                // columns, the first one in that order is kept, which need not be the first in
                // sort priority.
                GridColumn sortedColumn = GetColumnWhichIsSort(gridViewReportDetails);
                if (sortedColumn != null)
                {
                    sortColumnName = sortedColumn.FieldName;
                    // The enum is stored as a short, for example Descending as 2, and
                    // AdjustViewToFilter reads it back.
                    sortColumnOrder = (short)sortedColumn.SortOrder;
                }

                return new OperatorViewFilter
                {
                    Filter = gridViewReportDetails.ActiveFilterString,
                    SortColumnName = sortColumnName,
                    SortColumnOrder = sortColumnOrder
                };
            }
        }

        /// <summary>
        /// Builds the report columns from the column definitions. One time-edit repository is
        /// shared by all TimeSpan? columns. Summary columns get a Custom group summary shown under
        /// their own column.
        /// </summary>
        public void InitGridReportDetailsColumns(List<RcpColumnInfo> columns)
        {
            gridViewReportDetails.BeginUpdate();
            // A new editor is created on each call. Columns built by one call share it, and a
            // later call makes another.
            var repositoryItemTimeEdit = new RepositoryItemTimeEditExt();
            repositoryItemTimeEdit.Mask.MaskType = MaskType.DateTime;
            // The HH:mm mask is also used for display, and Value export mode exports the cell
            // value rather than its display text.
            repositoryItemTimeEdit.Mask.EditMask = @"HH:mm";
            repositoryItemTimeEdit.Mask.UseMaskAsDisplayFormat = true;
            repositoryItemTimeEdit.ExportMode = DevExpress.XtraEditors.Repository.ExportMode.Value;
            foreach (var column in columns)
            {
                GridColumn gridColumn = CreateGridColumn(column.FieldName, column.Caption);

                // "lp" is the ordinal column. It cannot be sorted or filtered, because its values
                // are rewritten by CalculateColumnOrdinalNumber.
                if (column.FieldName == "lp")
                {
                    gridColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
                    // 15 pixels, the same width GetDefaultWidthForHidingColumn gives lp when it is
                    // hidden.
                    gridColumn.Width = COLUMN_WIDTH_LP;
                    gridColumn.OptionsFilter.AllowFilter = false;
                }

                // TimeSpan? values are treated as DateTime for editing and display. Filtering uses
                // the display text, so filter values match the HH:mm text.
                if (column.Type == typeof(TimeSpan?))
                {
                    // DisplayTimeSpanZero tests this unbound DateTime type to recognise time
                    // columns.
                    gridColumn.UnboundType = UnboundColumnType.DateTime;
                    gridColumn.ColumnEdit = repositoryItemTimeEdit;
                    gridColumn.FilterMode = ColumnFilterMode.DisplayText;
                    gridColumn.OptionsFilter.ShowBlanksFilterItems = DefaultBoolean.True;
                    gridColumn.DisplayFormat.FormatType = FormatType.DateTime;
                    gridColumn.GroupFormat.FormatType = FormatType.DateTime;
                    // The backslash escapes the colon, so it is written as a literal colon rather
                    // than the culture's time separator.
                    gridColumn.DisplayFormat.FormatString = "HH\\:mm";
                    gridColumn.GroupFormat.FormatString = "HH\\:mm";
                }
                else if (column.Type == typeof(DateTime))
                {
                    // DateTime columns use custom sorting, handled in
                    // GridViewReportDetails_CustomColumnSort.
                    gridColumn.SortMode = ColumnSortMode.Custom;
                    gridColumn.DisplayFormat.FormatType = FormatType.DateTime;
                }
                else
                {
                    // Other types get no format, so their values show as plain text.
                    gridColumn.DisplayFormat.FormatType = FormatType.None;
                    gridColumn.GroupFormat.FormatType   = FormatType.None;
                    gridColumn.DisplayFormat.FormatString = "";
                    gridColumn.GroupFormat.FormatString  = "";
                }

                gridViewReportDetails.Columns.Add(gridColumn);

                if (column.IsSummaryColumn)
                {
                    // For example, a TimeSpan? summary column gets a sum in hours and minutes
                    // under that column in each group footer.
                    GridGroupSummaryItem summary = new GridGroupSummaryItem
                    {
                        FieldName = column.FieldName,
                        SummaryType = SummaryItemType.Custom,
                        ShowInGroupColumnFooter = gridColumn
                    };
                    // IsSummaryColumn later finds this item, and that enables the Add and Remove
                    // summary menu items for the column.
                    gridViewReportDetails.GroupSummary.Add(summary);
                }
            }

            gridViewReportDetails.EndUpdate();
        }

        #region EventHandlers

        /// <summary>
        /// The toolbar handlers below are wired in InitializeComponent and only call the matching
        /// On...Command method.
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

        #endregion

        #region Helpers methods

        private GridColumn GetColumnWhichIsSort(GridView grid)
        {
            GridColumn sortedColumn = null;
            foreach (GridColumn column in grid.Columns)
            {
                // The first column with any sort order ends the search. Null is returned when
                // nothing is sorted.
                if (column.SortOrder != ColumnSortOrder.None)
                {
                    sortedColumn = column;
                    break;
                }
            }

            return sortedColumn;
        }

        /// <summary>
        /// Clears all sorting first, so the saved column ends up as the only sort. The indexer
        /// expects the field name to match a column name.
        /// </summary>
        private void SetSortOrderToColumn(string columnFieldName, ColumnSortOrder sortOrder)
        {
            gridViewReportDetails.ClearSorting();
            gridViewReportDetails.Columns[columnFieldName].SortOrder = sortOrder;
        }

        #endregion

        #region Handle events of presenter

        IReportCenterIndividualReportViewEvents IReportCenterIndividualReportView.EventsHandler { get; set; }

        /// <summary>
        /// The report grid's summaries are refreshed right after the data is bound, so footers
        /// match the new rows.
        /// </summary>
        public void FillReportData(ObservableCollection<object> tableWorkResult, IList<Employee> employees)
        {
            // BeginInit and EndInit bracket both data sources and the summary refresh on the
            // report view.
            gridViewReportDetails.BeginInit();
            gridControlReportDetails.DataSource = tableWorkResult;
            // ToList gives the employee grid its own List copy of the passed collection.
            gridControlEmployeeList.DataSource = employees.ToList();
            gridViewReportDetails.UpdateSummary();
            gridViewReportDetails.UpdateTotalSummary();
            gridViewReportDetails.EndInit();
        }

        private void ChangeSelectedReportTemplate(string caption, object id)
        {
            // The ID is stored as an int, so LastSelectedTemplateId can convert it back.
            barSubItemTemplates.Tag = ConversionHelper.ToIntValue(id);
            barSubItemTemplates.Caption = caption;
        }

        /// <summary>
        /// When printing from the view, the print follows the grid's own expand state. Otherwise
        /// the ordinal numbers are refreshed first.
        /// </summary>
        public IPrintable ReportCenterIndividualReportGridControl(bool printFromView)
        {
            // When printing from the view, group expansion is not forced.
            if (printFromView)
                gridViewReportDetails.OptionsPrint.ExpandAllGroups = false;
            else
                CalculateColumnOrdinalNumber();

            return gridControlReportDetails;
        }

        public byte[] GetCurrentLayout()
        {
            return gridViewReportDetails.GetLayout();
        }

        /// <summary>
        /// Returns an empty dictionary when nothing is grouped, even if columns are sorted.
        /// Otherwise it holds every column as (GroupIndex, direction), where direction 0 means
        /// none, 1 ascending and 2 descending. For example, a column grouped first and sorted
        /// descending gives (0, 2).
        /// </summary>
        public Dictionary<string, Tuple<int, int>> GetCurrentLayoutSortInfo()
        {
            // SortInfo.View is this same view, so these are the report grid's grouped columns.
            var groupedColumns = gridViewReportDetails.SortInfo.View.GroupedColumns;
            Dictionary<string, Tuple<int, int>> sortInfo = new Dictionary<string, Tuple<int, int>>();
            if (groupedColumns.Count > 0)
            {
                // Every column is recorded, not only the grouped ones. An ungrouped column sorted
                // ascending gives (-1, 1), and AdjustViewTemplateSortAndGroup skips grouping for
                // -1 but still sorts it.
                foreach (GridColumn column in gridViewReportDetails.Columns)
                {
                    int direction = 0;
                    if (column.SortOrder == ColumnSortOrder.None)
                        direction = 0;
                    else if (column.SortOrder == ColumnSortOrder.Ascending)
                        direction = 1;
                    else if (column.SortOrder == ColumnSortOrder.Descending)
                        direction = 2;
                    sortInfo.Add(column.FieldName, new Tuple<int, int>(column.GroupIndex, direction));
                }
            }

            return sortInfo;
        }

        /// <summary>
        /// Adds new entries only for columns whose footer summary type is not None, which means
        /// Custom here, and updates ShowSummary on existing entries for every column. The same list
        /// instance is returned and keeps growing across calls.
        /// </summary>
        public IList<RcpColumnInfo> GetCurrentColumnsInfo()
        {
            foreach (GridColumn column in gridViewReportDetails.Columns)
            {
                // A column that has no summary and no entry is left out, so the list records only
                // fields that have had a sum or a rename.
                if (column.SummaryItem.SummaryType != SummaryItemType.None || GetColumnInfo(column.FieldName) != null)
                {
                    RcpColumnInfo rcpColumnInfo = GetColumnInfo(column.FieldName);
                    // For example, a column whose sum was added gets ShowSummary true. After its
                    // sum is removed, the entry stays and the next call sets it to false.
                    var showSummary = column.SummaryItem.SummaryType == SummaryItemType.Custom;
                    if (rcpColumnInfo != null)
                        rcpColumnInfo.ShowSummary = showSummary;
                    else
                        _currentColumnInfos.Add(new RcpColumnInfo
                        {
                            FieldName = column.FieldName,
                            ShowSummary = column.SummaryItem.SummaryType == SummaryItemType.Custom
                        });
                }
            }

            // The returned list is the field itself, so a caller that changes it changes this
            // view's state.
            return _currentColumnInfos;
        }

        private RcpColumnInfo GetColumnInfo(string fieldName)
        {
            // fieldName must not be null, because Equals is called on it.
            return _currentColumnInfos.FirstOrDefault(c => fieldName.Equals(c.FieldName));
        }

        /// <summary>
        /// Layout is applied first, then sort and grouping, then summaries, and numbering runs last
        /// so "lp" follows the restored order. The update brackets make the grid redraw once.
        /// </summary>
        public void RestoreTemplate(IList<RcpColumnInfo> templateColumns, object sortAndGroup, IList<RcpColumnInfo> columnsInfo)
        {
            gridViewReportDetails.BeginUpdate();
            gridViewReportDetails.BeginSummaryUpdate();
            AdjustGridReportDetailsColumns(templateColumns);
            AdjustViewTemplateSortAndGroup(sortAndGroup);
            SetGridSummaryItems(columnsInfo);
            CalculateColumnOrdinalNumber();
            gridViewReportDetails.EndSummaryUpdate();
            gridViewReportDetails.EndUpdate();
        }

        /// <summary>
        /// Visible columns are applied first, in ascending VisibleIndex order, so each assigned
        /// index lands in a stable position. AutoWidth is switched off while widths are set, so the
        /// stored widths are kept.
        /// </summary>
        private void AdjustGridReportDetailsColumns(IList<RcpColumnInfo> templateColumns)
        {
            if (templateColumns != null && templateColumns.Any())
            {
                // For example, entries A (visible, index 2), B (hidden) and C (visible, index 0)
                // are processed as C, A, B.
                List<RcpColumnInfo> orderedTemplateColumns = templateColumns.OrderByDescending(o => o.Visible).ThenBy(o => o.VisibleIndex).ToList();
                gridViewReportDetails.OptionsView.ColumnAutoWidth = false;
                foreach (var templateColumn in orderedTemplateColumns)
                {
                    // Template entries whose field has no grid column are skipped.
                    GridColumn datagridColumn = gridViewReportDetails.Columns.ColumnByFieldName(templateColumn.FieldName);
                    
                    if (datagridColumn != null)
                    {
                        if (!templateColumn.Name.IsNullOrEmpty()) datagridColumn.Name = templateColumn.Name;
                        if (!templateColumn.EditName.IsNullOrEmpty()) datagridColumn.Caption = templateColumn.EditName;
                        datagridColumn.Visible = templateColumn.Visible;
                        // Only visible entries assign a VisibleIndex. Hidden ones are handled by
                        // Visible alone.
                        if(templateColumn.Visible)
                            datagridColumn.VisibleIndex = templateColumn.VisibleIndex;
                        // Hidden columns get the default width, so they reappear at a usable size
                        // when shown again.
                        datagridColumn.Width = !templateColumn.Visible ? GetDefaultWidthForHidingColumn(templateColumn.FieldName) : templateColumn.Width;
                        // The focus, read-only and edit flags also come from the template.
                        datagridColumn.OptionsColumn.AllowFocus = templateColumn.AllowFocus;
                        datagridColumn.OptionsColumn.ReadOnly = templateColumn.ReadOnly;
                        datagridColumn.OptionsColumn.AllowEdit = templateColumn.AllowEdit;
                    }
                }

                HideColumnsWhichAreNotInTemplate(orderedTemplateColumns);
                // Auto width is switched back on once every width is set, so the grid fits the
                // columns to its width again.
                gridViewReportDetails.OptionsView.ColumnAutoWidth = true;
            }
        }

        /// <summary>
        /// Grid columns whose field is missing from the template are hidden and reset to the
        /// default width.
        /// </summary>
        private void HideColumnsWhichAreNotInTemplate(IList<RcpColumnInfo> orderedTemplateColumns)
        {
            if (orderedTemplateColumns != null && orderedTemplateColumns.Any())
            {
                // Grid columns are compared by field name against the template's field names.
                var gridColumnsWhichAreNotInTemplate = gridViewReportDetails.Columns.ToList().Where(c => !orderedTemplateColumns.Select(s => s.FieldName).ToArray().Contains(c.FieldName)).ToList();
                if (gridColumnsWhichAreNotInTemplate.Any())
                {
                    foreach (var column in gridColumnsWhichAreNotInTemplate)
                    {
                        column.Visible = false;
                        column.Width = GetDefaultWidthForHidingColumn(column.FieldName);
                    }
                }
            }
        }

        private int GetDefaultWidthForHidingColumn(string fieldName)
        {
            // Returns 15 for lp and 75 for any other field.
            if (fieldName.Equals("lp"))
                return COLUMN_WIDTH_LP;
            return COLUMN_WIDTH_DEFAULT;
        }

        /// <summary>
        /// A null value clears grouping. Two stored shapes are accepted: Dictionary&lt;string,
        /// int&gt; with only a group index, read as unsorted, or Dictionary&lt;string,
        /// Tuple&lt;int, int&gt;&gt; as written by GetCurrentLayoutSortInfo.
        /// </summary>
        private void AdjustViewTemplateSortAndGroup(object sortAndGroup)
        {
            if (sortAndGroup == null)
                gridViewReportDetails.ClearGrouping();
            else
            {
                Dictionary<string, Tuple<int, int>> sortAndGroupInfo = new Dictionary<string, Tuple<int, int>>();
                // For example, {"Date": 0} becomes ("Date", (0, 0)): grouped first, with no extra
                // sort.
                if (sortAndGroup is Dictionary<string, int>)
                {
                    Dictionary<string, int> groupIndexes = (Dictionary<string, int>)sortAndGroup;
                    foreach (string fieldName in groupIndexes.Keys)
                    {
                        sortAndGroupInfo.Add(fieldName, new Tuple<int, int>(groupIndexes[fieldName], 0));
                    }
                }
                else if (sortAndGroup is Dictionary<string, Tuple<int, int>>)
                {
                    // Any other non-null shape leaves the dictionary empty, and then nothing is
                    // grouped, sorted or expanded.
                    sortAndGroupInfo = (Dictionary<string, Tuple<int, int>>)sortAndGroup;
                }

                if (sortAndGroupInfo.Count > 0)
                {
                    // Entries are applied in ascending group index, so lower levels are grouped
                    // first. An index of -1 means the column is not grouped, but it can still be
                    // sorted.
                    foreach (var pair in from x in sortAndGroupInfo orderby x.Value.Item1 select x)
                    {
                        if (pair.Value.Item1 > -1)
                        {
                            GridColumn column = gridViewReportDetails.Columns.ColumnByFieldName(pair.Key);
                            if (column != null)
                                GridColumnExtension.GroupIndex(column, pair.Value.Item1);
                        }

                        if (pair.Value.Item2 > 0)
                        {
                            GridColumn column = gridViewReportDetails.Columns.ColumnByFieldName(pair.Key);
                            if (column != null)
                                column.SortOrder = pair.Value.Item2 == 1 ? ColumnSortOrder.Ascending : ColumnSortOrder.Descending;
                        }
                    }

                    // This runs once after all entries, so every restored group starts expanded.
                    gridViewReportDetails.ExpandAllGroups();
                }
            }
        }

        /// <summary>
        /// The default template always gets sums on every summary column. Otherwise an empty list
        /// removes all sums, and a non-empty list shows a sum only where ShowSummary is true.
        /// </summary>
        private void SetGridSummaryItems(IList<RcpColumnInfo> gridSummaryItems)
        {
            // This is the same lookup as in AdjustButtonsSelectedTemplate. With no templates or no
            // match, the list argument decides.
            var selectedTemplate = _reportIndividualTemplates?.FirstOrDefault(f => f.ID.Equals(_selectedTemplate));
            if (selectedTemplate != null && selectedTemplate.IsDefaultTemplate())
                AddDisplaySummaryToAllColumns();
            else if (gridSummaryItems == null || !gridSummaryItems.Any())
                RemoveDisplaySummaryFromAllColumns();
            else
                AddDisplayOrRemoveSummaryColumns(gridSummaryItems);
        }

        private void AddDisplaySummaryToAllColumns()
        {
            foreach (GridColumn column in gridViewReportDetails.Columns)
            {
                // Only columns with a group summary item are switched, so plain columns keep their
                // footer type.
                if (IsSummaryColumn(column.FieldName))
                    AddDisplaySummaryToColumn(column);
            }
        }

        private void RemoveDisplaySummaryFromAllColumns()
        {
            foreach (GridColumn column in gridViewReportDetails.Columns)
            {
                // Every column is switched to None, whether or not it has a group summary item.
                RemoveDisplaySummaryFromColumn(column);
            }
        }

        private void AddDisplayOrRemoveSummaryColumns(IList<RcpColumnInfo> gridSummaryItems)
        {
            foreach (GridColumn column in gridViewReportDetails.Columns)
            {
                // An entry with ShowSummary false, or no entry at all, removes the sum. For
                // example, with entries A (true) and B (false), only A shows a sum.
                var specifiedInSaveSummaryItem = gridSummaryItems.FirstOrDefault(f => f.FieldName.Equals(column.FieldName));
                if (specifiedInSaveSummaryItem != null && specifiedInSaveSummaryItem.ShowSummary)
                    AddDisplaySummaryToColumn(column);
                else
                    RemoveDisplaySummaryFromColumn(column);
            }
        }

        #endregion

        #region Send events to presenter

        /// <summary>
        /// The flag is reset so the focus change caused by binding the new employee list does not
        /// filter the report.
        /// </summary>
        public void OnGenerateResultCommand()
        {
            _flagFocusedRowChanged = false;
            EventsHandler?.OnGenerateResultCommand();
        }

        /// <summary>
        /// Reads back the Tag that ChangeSelectedReportTemplate wrote.
        /// </summary>
        public int LastSelectedTemplateId => ConversionHelper.ToIntValue(barSubItemTemplates.Tag); 

        public void OnChangeReportTemplateCommand()
        {
            EventsHandler?.OnChangeReportTemplateCommand();
        }

        /// <summary>
        /// LastTextBoxOutput is cleared first, so after a cancel it holds an empty string rather
        /// than the previous text.
        /// </summary>
        public bool ShowTextBoxDialog(string input, bool possibleEmpty)
        {
            LastTextBoxOutput = string.Empty;
            // possibleEmpty is passed on to the dialog unchanged.
            TextDialogBox textDialogBox = new TextDialogBox(input, CaptionTextDialogBoxInputNewValue, possibleEmpty);
            var result = textDialogBox.ShowDialog();

            if (result != DialogResult.OK)
                return false;

            // Only a confirmed dialog stores the text, and true tells the caller to read
            // LastTextBoxOutput.
            LastTextBoxOutput = textDialogBox.OutputText;
            return true;
        }

        public string LastTextBoxOutput { get; set; }

        public void OnLayoutUpdateCommand()
        {
            EventsHandler?.OnLayoutUpdateCommand();
        }

        /// <summary>
        /// Sorting is enabled here. InitGridReportDetailsColumns turns it off again for lp.
        /// </summary>
        private GridColumn CreateGridColumn(string fieldName, string caption)
        {
            return new GridColumn
            {
                Caption = caption,
                FieldName = fieldName,
                OptionsColumn = { AllowSort = DefaultBoolean.True }
            };
        }

        /// <summary>
        /// Each of these forwards to the presenter and does nothing when EventsHandler is null.
        /// </summary>
        public void OnSaveLayoutCommand() { EventsHandler?.OnSaveLayoutCommand(); }

        public void OnSaveAsNewLayoutCommand() { EventsHandler?.OnSaveAsNewLayoutCommand(); }

        public void OnRemoveLayoutCommand() { EventsHandler?.OnRemoveLayoutCommand(); }

        public void OnEditLayoutNameCommand() { EventsHandler?.OnEditLayoutNameCommand(); }

        public void OnEditHeaderCommand() { EventsHandler?.OnEditHeaderCommand(); }

        public void OnEditFilterNameCommand() { EventsHandler?.OnEditFilterNameCommand(); }

        public void OnSaveAsNewFilterCommand() { EventsHandler?.OnSaveAsNewFilterCommand(); }

        public void OnSaveFilterCommand() { EventsHandler?.OnSaveFilterCommand(); }

        public void OnRemoveFilterCommand() { EventsHandler?.OnRemoveFilterCommand(); }

        public void OnPrintReportForSelectedEmployeesCommand() { EventsHandler?.OnPrintReportForSelectedEmployeesCommand(); }

        public void OnTestCommand()
        { }

        public void OnReportCommand()
        { }
        #endregion

        #region Methods GridView extender
        private void BtnShowAllColumns_ItemClick(object sender, EventArgs e)
        {
            // Showing every column also shows lp, so numbering runs right after.
            VisibleAllColumns(true);
            CalculateColumnOrdinalNumber();
        }

        private void BtnHideAllColumns_ItemClick(object sender, EventArgs e)
        {
            // With every column hidden, lp is hidden too, and CalculateColumnOrdinalNumber returns
            // at once.
            VisibleAllColumns(false);
            CalculateColumnOrdinalNumber();
        }

        private void VisibleAllColumns(bool visible)
        {
            foreach (GridColumn column in gridViewReportDetails.Columns)
            {
                column.Visible = visible;
            }
        }

        #endregion

        /// <summary>
        /// Without an argument, the RcpID of the focused employee row is used. Nothing is filtered
        /// when no string value is found or the report has no "RcpId" column.
        /// </summary>
        public void SetFilterByEmployeeRcpId(string employeeRcpId = null)
        {
            // Without an argument, the value comes from the employee grid's focused row. A value
            // that is not a string, such as a number, gives null, and nothing is filtered.
            if(employeeRcpId==null)
                employeeRcpId = gridViewEmployeeList.GetRowCellValue(gridViewEmployeeList.FocusedRowHandle, GRID_EMPLOYEES_COLUMN_FIELD_NAME_RCP_ID) is string rcpIdGridRow ? rcpIdGridRow : null;

            if (employeeRcpId != null)
            {
                // The report column is found by the exact name "RcpId". Without it, no filter is
                // set.
                GridColumn gridColumn = gridViewReportDetails.Columns.FirstOrDefault(f => "RcpId".Equals(f.FieldName));
                if (gridColumn != null)
                {
                    // Single quotes are doubled for the filter syntax. For example, a'b gives
                    // [RcpId]='a''b'.
                    var filter = "[RcpId]" + "=" + "'" + employeeRcpId.Replace("'", "''") + "'";
                    try
                    {
                        // Per-employee printing expands all groups.
                        gridViewReportDetails.OptionsPrint.ExpandAllGroups = true;
                        gridViewReportDetails.BeginInit();
                        gridViewReportDetails.BeginSort();
                        // The new string replaces any saved filter that was active.
                        gridViewReportDetails.ActiveFilterString = filter;
                        gridViewReportDetails.EndSort();
                        gridViewReportDetails.EndInit();
                    }
                    catch (Exception)
                    {
                    }
                }
            }
        }

        /// <summary>
        /// Returns 0 both when the user cancels and when the first type is chosen.
        /// </summary>
        public int SelectExportTypeOfReport(string formCaption, string comboboxCaption, string buttonCaption, string[] types)
        {
            ReportTypeSelectorView selectorView = new ReportTypeSelectorView(formCaption, comboboxCaption, buttonCaption, types);
            return selectorView.ShowDialog() == DialogResult.OK ? selectorView.SelectedExportyTypeIndex : 0;
        }

        #region ReportCriteriaDetailsUserControl

        /// <summary>
        /// These properties read the current choices straight from the embedded selector controls.
        /// No copy is kept here.
        /// </summary>
        public int[] SelectedObjectsId => GroupAndPersonSelector.SelectedObjectsId;

        public void FillGroupAndEmployeeSelector(List<Group> groups, List<Employee> employees)
        {
            // Employees are passed before groups, the order SetData takes.
            GroupAndPersonSelector.SetData(employees, groups);
        }

        private GroupAndPersonSelectorControl GroupAndPersonSelector => groupAndPersonSelectorLayoutControl1.GroupAndPersonSelector;

        public int RadioGroupWho => GroupAndPersonSelector.RadioGroupWho;

        public bool TimeRangeMonth => TimeRangeSelector.TimeRangeMonth;

        public int Month => TimeRangeSelector.Month;

        public int Year => TimeRangeSelector.Year;

        public DateTime DateStartOfPeriod => TimeRangeSelector.DateStartOfPeriod;

        public DateTime DateEndOfPeriod => TimeRangeSelector.DateEndOfPeriod;

        /// <summary>
        /// Both selectors are reset together: the time range first, then the group and person
        /// choice.
        /// </summary>
        public void SetDefaultValues(bool timeRangeMonth, DateTime dateStartOfPeriod, DateTime dateEndOfPeriod, int who, int[] selectedIds)
        {
            TimeRangeSelector.SetDefaultValues(timeRangeMonth, dateStartOfPeriod, dateEndOfPeriod);
            GroupAndPersonSelector.SetDefaultValues(who, selectedIds);
        }

        private TimeRangeSelectorControl TimeRangeSelector => timeRangeSelectorLayoutControl1.TimeRangeSelector;
        #endregion

        /// <summary>
        /// Setting FormCaption sets the view's Text.
        /// </summary>
        public string FormCaption { set => Text = value; }

        /// <summary>
        /// The Label setters write captions straight to toolbar items, dock panels and buttons.
        /// Nothing stores them.
        /// </summary>
        public string LabelBarBtnItemTemplate { set => barBtnItemTemplateLabel.Caption = value; }

        public string LabelBarBtnItemFilter { set => barBtnItemFilterLabel.Caption = value; }

        public string LabelBarSubItemTemplatesList { set => barSubItemTemplates.Caption = value; }

        public string LabelSaveLayoutBarButtonItem { set => saveLayoutBarButtonItem.Caption = value; }

        public string LabelSaveAsNewLayoutBarButtonItem { set => saveAsNewLayoutBarButtonItem.Caption = value; }

        public string LabelEditLayoutBarButtonItem { set => editLayoutBarButtonItem.Caption = value; }

        public string LabelRemoveLayoutBarButtonItem { set => removeLayoutBarButtonItem.Caption = value; }

        public string LabelSaveFilterBarButtonItem { set => barButtonItemSaveFilter.Caption = value; }

        public string LabelAddFilterBarButtonItem { set => barButtonItemAddFilter.Caption = value; }

        public string LabelEditFilterBarButtonItem { set => barButtonItemEditFilter.Caption = value; }

        public string LabelRemoveFilterBarButtonItem { set => barButtonItemDeleteFilter.Caption = value; }

        /// <summary>
        /// Stored rather than applied, because ClearFilter writes it to the filter submenu each
        /// time no filter is selected.
        /// </summary>
        public string LabelNoFilter { private get; set; }

        public string LabelBarBtnItemHeader { set => barButtonItemHeader.Caption = value; }

        public string LabelEditHeaderBarButtonItem { set => barButtonItemEditHeader.Caption = value; }

        public string LabelReportPrintButtonClick { set => reportPrintButtonClick.Caption = value; }

        public string LabelDockPanelWorkers { set => dockPanelWorkers.Text = value; }

        public string LabelDockPanelSettings { set => dockPanelSettings.Text = value; }

        public string LabelDockPanelAvailableColumns { set => dockPanelAvailableColumns.Text = value; }

        public string LabelBtnShowAllColumns { set => btnVisibleAllCollumns.Text = value; }

        public string LabelBtnHideAllColumns { set => btnUnvisibleAllCollumns.Text = value; }

        public string LabelBtnGenerateResult { set => btnGenerate.Text = value; }

        public string LabelPrintForSelectedEmployees { set => reportPrint4SelectedEmplBtnClick.Caption = value; }

        public string LabelFullExpand { set => btnFullExpand.Caption = value; }

        public string LabelFullCollapse { set => btnFullCollapse.Caption = value; }

        /// <summary>
        /// The column menu captions are only stored here and are read each time
        /// ShowPopupMenuForColumn builds the menu, so they must be set before a header menu is
        /// first opened.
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
        /// Used as the prompt text of ShowTextBoxDialog.
        /// </summary>
        public string CaptionTextDialogBoxInputNewValue { private get; set; }

        /// <summary>
        /// Captions for the three employee list columns.
        /// </summary>
        public string CaptionGridColumnEmployeeName { set => employeeName.Caption = value; }

        public string CaptionGridColumnEmployeeGroup { set => employeeGroup.Caption = value; }

        public string CaptionGridColumnEmployeeRcpId { set => rcpId.Caption = value; }

        #endregion

        /// <summary>
        /// Creates every control, sets layout and toolbar properties, and subscribes the template,
        /// filter, header, generate and show or hide all handlers. The Begin and End calls at both
        /// ends keep each control from laying out until all its properties are set.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportCenterIndividualReportView));
            layoutControl1 = new LayoutControl();
            gridControlReportDetails = new GridControlEx();
            gridViewReportDetails = new GridViewEx();
            layoutControlGroup1 = new LayoutControlGroup();
            layoutControlItem6 = new LayoutControlItem();
            panel1 = new Panel();
            btnUnvisibleAllCollumns = new SimpleButton();
            layoutControl4 = new LayoutControl();
            btnVisibleAllCollumns = new SimpleButton();
            layoutControlGroup4 = new LayoutControlGroup();
            layoutControlItem3 = new LayoutControlItem();
            layoutControlItem4 = new LayoutControlItem();
            layoutControlItem5 = new LayoutControlItem();
            gridControlEmployeeList = new GridControl();
            gridViewEmployeeList = new GridView();
            rcpId = new GridColumn();
            employeeName = new GridColumn();
            employeeGroup = new GridColumn();
            barManager1 = new BarManager(components);
            bar2 = new Bar();
            barBtnItemTemplateLabel = new BarButtonItem();
            barSubItemTemplates = new BarSubItem();
            btnAddTemplate = new BarButtonItem();
            btnSaveTemplate = new BarButtonItem();
            btnEditTemplate = new BarButtonItem();
            btnDeleteTemplate = new BarButtonItem();
            barBtnItemFilterLabel = new BarButtonItem();
            barSubItemFilters = new BarSubItem();
            barButtonItemAddFilter = new BarButtonItem();
            barButtonItemSaveFilter = new BarButtonItem();
            barButtonItemEditFilter = new BarButtonItem();
            barButtonItemDeleteFilter = new BarButtonItem();
            barButtonItemHeader = new BarButtonItem();
            barButtonItemEditHeader = new BarButtonItem();
            reportPrintButtonClick = new BarButtonItem();
            reportPrint4SelectedEmplBtnClick = new BarButtonItem();
            btnFullExpand = new BarButtonItem();
            btnFullCollapse = new BarButtonItem();
            barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            dockManager1 = new DockManager(components);
            hideContainerLeft = new AutoHideContainer();
            dockPanelWorkers = new DockPanel();
            dockPanel2_Container = new ControlContainer();
            layoutControl2 = new LayoutControl();
            layoutControlGroup2 = new LayoutControlGroup();
            layoutControlItem1 = new LayoutControlItem();
            dockPanelAvailableColumns = new DockPanel();
            dockPanel1_Container = new ControlContainer();
            dockPanelSettings = new DockPanel();
            controlContainer1 = new ControlContainer();
            layoutControl3 = new LayoutControl();
            btnGenerate = new SimpleButton();
            groupAndPersonSelectorLayoutControl1 = new GroupAndPersonSelectorLayoutControl();
            timeRangeSelectorLayoutControl1 = new TimeRangeSelectorLayoutControl();
            layoutControlGroup3 = new LayoutControlGroup();
            emptySpaceItem1 = new EmptySpaceItem();
            emptySpaceItem3 = new EmptySpaceItem();
            emptySpaceItem4 = new EmptySpaceItem();
            emptySpaceItem2 = new EmptySpaceItem();
            layoutControlItem2 = new LayoutControlItem();
            layoutControlItem7 = new LayoutControlItem();
            emptySpaceItem5 = new EmptySpaceItem();
            emptySpaceItem6 = new EmptySpaceItem();
            layoutControlItem8 = new LayoutControlItem();
            barStaticItem1 = new BarStaticItem();
            saveLayoutBarButtonItem = new BarButtonItem();
            saveAsNewLayoutBarButtonItem = new BarButtonItem();
            editLayoutBarButtonItem = new BarButtonItem();
            removeLayoutBarButtonItem = new BarButtonItem();
            reportDefinitionSelector = new BarEditItem();
            layoutControl1.BeginInit();
            layoutControl1.SuspendLayout();
            gridControlReportDetails.BeginInit();
            gridViewReportDetails.BeginInit();
            layoutControlGroup1.BeginInit();
            layoutControlItem6.BeginInit();
            layoutControl4.BeginInit();
            layoutControl4.SuspendLayout();
            layoutControlGroup4.BeginInit();
            layoutControlItem3.BeginInit();
            layoutControlItem4.BeginInit();
            layoutControlItem5.BeginInit();
            gridControlEmployeeList.BeginInit();
            gridViewEmployeeList.BeginInit();
            barManager1.BeginInit();
            dockManager1.BeginInit();
            hideContainerLeft.SuspendLayout();
            dockPanelWorkers.SuspendLayout();
            dockPanel2_Container.SuspendLayout();
            layoutControl2.BeginInit();
            layoutControl2.SuspendLayout();
            layoutControlGroup2.BeginInit();
            layoutControlItem1.BeginInit();
            dockPanelAvailableColumns.SuspendLayout();
            dockPanel1_Container.SuspendLayout();
            dockPanelSettings.SuspendLayout();
            controlContainer1.SuspendLayout();
            layoutControl3.BeginInit();
            layoutControl3.SuspendLayout();
            layoutControlGroup3.BeginInit();
            emptySpaceItem1.BeginInit();
            emptySpaceItem3.BeginInit();
            emptySpaceItem4.BeginInit();
            emptySpaceItem2.BeginInit();
            layoutControlItem2.BeginInit();
            layoutControlItem7.BeginInit();
            emptySpaceItem5.BeginInit();
            emptySpaceItem6.BeginInit();
            layoutControlItem8.BeginInit();
            SuspendLayout();
            // 
            // lblError
            // 
            lblError.Appearance.BackColor = SystemColors.Info;
            lblError.Appearance.ForeColor = System.Drawing.Color.Red;
            lblError.Appearance.Image = (System.Drawing.Image)resources.GetObject("lblError.Appearance.Image");
            lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblError.Appearance.ImageIndex = 0;
            lblError.Appearance.Options.UseBackColor = true;
            lblError.Appearance.Options.UseForeColor = true;
            lblError.Appearance.Options.UseImage = true;
            lblError.Appearance.Options.UseImageAlign = true;
            lblError.Appearance.Options.UseImageIndex = true;
            lblError.Appearance.Options.UseImageList = true;
            lblError.Location = new System.Drawing.Point(301, 26);
            lblError.Size = new System.Drawing.Size(652, 20);
            // 
            // layoutControl1
            // 
            controlIdExtender.SetControlId(layoutControl1, null);
            layoutControl1.Controls.Add(gridControlReportDetails);
            layoutControl1.Dock = DockStyle.Fill;
            layoutControl1.Location = new System.Drawing.Point(301, 46);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = layoutControlGroup1;
            layoutControl1.Size = new System.Drawing.Size(652, 521);
            layoutControl1.TabIndex = 1;
            layoutControl1.Text = "layoutControl1";
            // 
            // gridControlReportDetails
            // 
            controlIdExtender.SetControlId(gridControlReportDetails, null);
            gridControlReportDetails.Location = new System.Drawing.Point(3, 3);
            gridControlReportDetails.MainView = gridViewReportDetails;
            gridControlReportDetails.Name = "gridControlReporDetails";
            gridControlReportDetails.Size = new System.Drawing.Size(646, 515);
            gridControlReportDetails.TabIndex = 0;
            gridControlReportDetails.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridViewReportDetails });
            // 
            // gridViewReportDetails
            // 
            gridViewReportDetails.GridControl = gridControlReportDetails;
            gridViewReportDetails.Name = "gridViewReporDetails";
            gridViewReportDetails.OptionsPrint.AllowMultilineHeaders = true;
            gridViewReportDetails.OptionsView.ShowFooter = true;
            gridViewReportDetails.OptionsView.ShowIndicator = false;
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] { layoutControlItem6 });
            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            layoutControlGroup1.Size = new System.Drawing.Size(652, 521);
            layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            layoutControlItem6.Control = gridControlReportDetails;
            layoutControlItem6.CustomizationFormText = "layoutControlItem6";
            layoutControlItem6.Location = new System.Drawing.Point(0, 0);
            layoutControlItem6.Name = "layoutControlItem6";
            layoutControlItem6.Size = new System.Drawing.Size(650, 519);
            layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem6.TextVisible = false;
            // 
            // panel1
            // 
            controlIdExtender.SetControlId(panel1, null);
            panel1.Location = new System.Drawing.Point(2, 2);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(243, 482);
            panel1.TabIndex = 7;
            // 
            // btnUnvisibleAllCollumns
            // 
            controlIdExtender.SetControlId(btnUnvisibleAllCollumns, null);
            btnUnvisibleAllCollumns.Location = new System.Drawing.Point(125, 488);
            btnUnvisibleAllCollumns.Name = "btnUnvisibleAllCollumns";
            btnUnvisibleAllCollumns.Size = new System.Drawing.Size(120, 22);
            btnUnvisibleAllCollumns.StyleController = layoutControl4;
            btnUnvisibleAllCollumns.TabIndex = 6;
            btnUnvisibleAllCollumns.Text = "None";
            btnUnvisibleAllCollumns.Click += BtnHideAllColumns_ItemClick;
            // 
            // layoutControl4
            // 
            controlIdExtender.SetControlId(layoutControl4, null);
            layoutControl4.Controls.Add(btnUnvisibleAllCollumns);
            layoutControl4.Controls.Add(panel1);
            layoutControl4.Controls.Add(btnVisibleAllCollumns);
            layoutControl4.Dock = DockStyle.Fill;
            layoutControl4.Location = new System.Drawing.Point(0, 0);
            layoutControl4.Name = "layoutControl4";
            layoutControl4.Root = layoutControlGroup4;
            layoutControl4.Size = new System.Drawing.Size(247, 512);
            layoutControl4.TabIndex = 0;
            layoutControl4.Text = "layoutControl4";
            // 
            // btnVisibleAllCollumns
            // 
            controlIdExtender.SetControlId(btnVisibleAllCollumns, null);
            btnVisibleAllCollumns.Location = new System.Drawing.Point(2, 488);
            btnVisibleAllCollumns.Name = "btnVisibleAllCollumns";
            btnVisibleAllCollumns.Size = new System.Drawing.Size(119, 22);
            btnVisibleAllCollumns.StyleController = layoutControl4;
            btnVisibleAllCollumns.TabIndex = 5;
            btnVisibleAllCollumns.Text = "All";
            btnVisibleAllCollumns.Click += BtnShowAllColumns_ItemClick;
            // 
            // layoutControlGroup4
            // 
            layoutControlGroup4.CustomizationFormText = "layoutControlGroup4";
            layoutControlGroup4.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup4.GroupBordersVisible = false;
            layoutControlGroup4.Items.AddRange(new BaseLayoutItem[] { layoutControlItem3, layoutControlItem4, layoutControlItem5 });
            layoutControlGroup4.Name = "layoutControlGroup4";
            layoutControlGroup4.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroup4.Size = new System.Drawing.Size(247, 512);
            layoutControlGroup4.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.Control = panel1;
            layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new System.Drawing.Size(247, 486);
            layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            layoutControlItem4.Control = btnVisibleAllCollumns;
            layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            layoutControlItem4.Location = new System.Drawing.Point(0, 486);
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.Size = new System.Drawing.Size(123, 26);
            layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            layoutControlItem5.Control = btnUnvisibleAllCollumns;
            layoutControlItem5.CustomizationFormText = "layoutControlItem5";
            layoutControlItem5.Location = new System.Drawing.Point(123, 486);
            layoutControlItem5.Name = "layoutControlItem5";
            layoutControlItem5.Size = new System.Drawing.Size(124, 26);
            layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem5.TextVisible = false;
            // 
            // gridControlEmployeeList
            // 
            controlIdExtender.SetControlId(gridControlEmployeeList, null);
            gridControlEmployeeList.Location = new System.Drawing.Point(2, 2);
            gridControlEmployeeList.MainView = gridViewEmployeeList;
            gridControlEmployeeList.MenuManager = barManager1;
            gridControlEmployeeList.Name = "gridControlEmployeeList";
            gridControlEmployeeList.Size = new System.Drawing.Size(205, 503);
            gridControlEmployeeList.TabIndex = 0;
            gridControlEmployeeList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridViewEmployeeList });
            // 
            // gridViewEmployeeList
            // 
            gridViewEmployeeList.Columns.AddRange(new GridColumn[] { rcpId, employeeName, employeeGroup });
            gridViewEmployeeList.GridControl = gridControlEmployeeList;
            gridViewEmployeeList.Name = "gridViewEmployeeList";
            gridViewEmployeeList.OptionsView.ShowAutoFilterRow = true;
            gridViewEmployeeList.OptionsView.ShowGroupPanel = false;
            gridViewEmployeeList.OptionsView.ShowIndicator = false;
            // 
            // rcpId
            // 
            rcpId.Caption = "RcpId";
            rcpId.FieldName = GRID_EMPLOYEES_COLUMN_FIELD_NAME_RCP_ID;
            rcpId.MaxWidth = 40;
            rcpId.MinWidth = 40;
            rcpId.Name = "rcpId";
            rcpId.OptionsColumn.AllowEdit = false;
            rcpId.OptionsColumn.AllowFocus = false;
            rcpId.OptionsColumn.ReadOnly = true;
            rcpId.Visible = true;
            rcpId.VisibleIndex = 0;
            rcpId.Width = 40;
            // 
            // employeeName
            // 
            employeeName.Caption = "Employee name";
            employeeName.FieldName = "UserFriendlyNameWithoutRcpId";
            employeeName.Name = "employeeName";
            employeeName.OptionsColumn.AllowEdit = false;
            employeeName.OptionsColumn.AllowFocus = false;
            employeeName.OptionsColumn.ReadOnly = true;
            employeeName.Visible = true;
            employeeName.VisibleIndex = 1;
            employeeName.Width = 80;
            // 
            // employeeGroup
            // 
            employeeGroup.Caption = "Employee Group";
            employeeGroup.FieldName = "GroupDisplay";
            employeeGroup.Name = "employeeGroup";
            employeeGroup.OptionsColumn.AllowEdit = false;
            employeeGroup.OptionsColumn.AllowFocus = false;
            employeeGroup.OptionsColumn.ReadOnly = true;
            employeeGroup.Visible = true;
            employeeGroup.VisibleIndex = 2;
            employeeGroup.Width = 84;
            // 
            // barManager1
            // 
            barManager1.Bars.AddRange(new Bar[] { bar2 });
            barManager1.DockControls.Add(barDockControlTop);
            barManager1.DockControls.Add(barDockControlBottom);
            barManager1.DockControls.Add(barDockControlLeft);
            barManager1.DockControls.Add(barDockControlRight);
            barManager1.DockManager = dockManager1;
            barManager1.Form = this;
            barManager1.Items.AddRange(new BarItem[] { reportPrintButtonClick, barStaticItem1, barSubItemTemplates, saveLayoutBarButtonItem, saveAsNewLayoutBarButtonItem, editLayoutBarButtonItem, removeLayoutBarButtonItem, reportPrint4SelectedEmplBtnClick, barSubItemFilters, barButtonItemSaveFilter, barButtonItemEditFilter, barButtonItemDeleteFilter, barButtonItemAddFilter, btnAddTemplate, btnEditTemplate, btnSaveTemplate, btnDeleteTemplate, barBtnItemTemplateLabel, barBtnItemFilterLabel, btnFullExpand, btnFullCollapse, barButtonItemHeader, barButtonItemEditHeader });
            barManager1.MaxItemId = 30;
            // 
            // bar2
            // 
            bar2.BarName = "ToolBarMenu";
            bar2.DockCol = 0;
            bar2.DockRow = 0;
            bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(barBtnItemTemplateLabel, true), new DevExpress.XtraBars.LinkPersistInfo(barSubItemTemplates), new DevExpress.XtraBars.LinkPersistInfo(btnAddTemplate), new DevExpress.XtraBars.LinkPersistInfo(btnSaveTemplate), new DevExpress.XtraBars.LinkPersistInfo(btnEditTemplate), new DevExpress.XtraBars.LinkPersistInfo(btnDeleteTemplate), new DevExpress.XtraBars.LinkPersistInfo(barBtnItemFilterLabel, true), new DevExpress.XtraBars.LinkPersistInfo(barSubItemFilters), new DevExpress.XtraBars.LinkPersistInfo(barButtonItemAddFilter), new DevExpress.XtraBars.LinkPersistInfo(barButtonItemSaveFilter), new DevExpress.XtraBars.LinkPersistInfo(barButtonItemEditFilter), new DevExpress.XtraBars.LinkPersistInfo(barButtonItemDeleteFilter), new DevExpress.XtraBars.LinkPersistInfo(barButtonItemHeader, true), new DevExpress.XtraBars.LinkPersistInfo(barButtonItemEditHeader), new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, reportPrintButtonClick, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph), new DevExpress.XtraBars.LinkPersistInfo(reportPrint4SelectedEmplBtnClick), new DevExpress.XtraBars.LinkPersistInfo(btnFullExpand, true), new DevExpress.XtraBars.LinkPersistInfo(btnFullCollapse) });
            bar2.OptionsBar.AllowQuickCustomization = false;
            bar2.OptionsBar.DrawDragBorder = false;
            bar2.OptionsBar.UseWholeRow = true;
            bar2.Text = "ToolBarMenu";
            // 
            // barBtnItemTemplateLabel
            // 
            barBtnItemTemplateLabel.Caption = "Template:";
            barBtnItemTemplateLabel.Id = 24;
            barBtnItemTemplateLabel.Name = "barBtnItemTemplateLabel";
            // 
            // barSubItemTemplates
            // 
            barSubItemTemplates.Caption = "Select template";
            barSubItemTemplates.Id = 7;
            barSubItemTemplates.Name = "barSubItemTemplates";
            // 
            // btnAddTemplate
            // 
            btnAddTemplate.Caption = "New template";
            btnAddTemplate.Id = 20;
            btnAddTemplate.ImageOptions.Image = Properties.Resources.active_16x16;
            btnAddTemplate.Name = "btnAddTemplate";
            btnAddTemplate.ItemClick += AddTemplateButtonItemClick;
            // 
            // btnSaveTemplate
            // 
            btnSaveTemplate.Caption = "Save template";
            btnSaveTemplate.Id = 22;
            btnSaveTemplate.ImageOptions.Image = Properties.Resources.save_16x16;
            btnSaveTemplate.Name = "btnSaveTemplate";
            btnSaveTemplate.ItemClick += SaveTemplateButtonItemClick;
            // 
            // btnEditTemplate
            // 
            btnEditTemplate.Caption = "Edit template";
            btnEditTemplate.Id = 21;
            btnEditTemplate.ImageOptions.Image = Properties.Resources.edit_16x16;
            btnEditTemplate.Name = "btnEditTemplate";
            btnEditTemplate.ItemClick += EditTemplateButtonItemClick;
            // 
            // btnDeleteTemplate
            // 
            btnDeleteTemplate.Caption = "Delete template";
            btnDeleteTemplate.Id = 23;
            btnDeleteTemplate.ImageOptions.Image = Properties.Resources.ClearTool;
            btnDeleteTemplate.Name = "btnDeleteTemplate";
            btnDeleteTemplate.ItemClick += DeleteTemplateButtonItemClick;
            // 
            // barBtnItemFilterLabel
            // 
            barBtnItemFilterLabel.Caption = "Filter:";
            barBtnItemFilterLabel.Id = 25;
            barBtnItemFilterLabel.Name = "barBtnItemFilterLabel";
            // 
            // barSubItemFilters
            // 
            barSubItemFilters.Caption = "No filter";
            barSubItemFilters.Id = 13;
            barSubItemFilters.Name = "barSubItemFilters";
            // 
            // barButtonItemAddFilter
            // 
            barButtonItemAddFilter.Caption = "Add filter";
            barButtonItemAddFilter.Id = 19;
            barButtonItemAddFilter.ImageOptions.Image = Properties.Resources.active_16x16;
            barButtonItemAddFilter.Name = "barButtonItemAddFilter";
            barButtonItemAddFilter.ItemClick += AddFilterButtonItemClick;
            // 
            // barButtonItemSaveFilter
            // 
            barButtonItemSaveFilter.Caption = "Save filter";
            barButtonItemSaveFilter.Id = 14;
            barButtonItemSaveFilter.ImageOptions.Image = Properties.Resources.save_16x16;
            barButtonItemSaveFilter.Name = "barButtonItemSaveFilter";
            barButtonItemSaveFilter.ItemClick += SaveFilterButtonItemClick;
            // 
            // barButtonItemEditFilter
            // 
            barButtonItemEditFilter.Caption = "Edit filter";
            barButtonItemEditFilter.Id = 15;
            barButtonItemEditFilter.ImageOptions.Image = Properties.Resources.edit_16x16;
            barButtonItemEditFilter.Name = "barButtonItemEditFilter";
            barButtonItemEditFilter.ItemClick += RenameFilterButtonItemClick;
            // 
            // barButtonItemDeleteFilter
            // 
            barButtonItemDeleteFilter.Caption = "Delete filter";
            barButtonItemDeleteFilter.Id = 18;
            barButtonItemDeleteFilter.ImageOptions.Image = Properties.Resources.ClearTool;
            barButtonItemDeleteFilter.Name = "barButtonItemDeleteFilter";
            barButtonItemDeleteFilter.ItemClick += DeleteFilterButtonItemClick;
            // 
            // barButtonItemHeader
            // 
            barButtonItemHeader.Caption = "Header: ";
            barButtonItemHeader.Id = 28;
            barButtonItemHeader.Name = "barButtonItemHeader";
            // 
            // barButtonItemEditHeader
            // 
            barButtonItemEditHeader.Caption = "headerEdit";
            barButtonItemEditHeader.Id = 29;
            barButtonItemEditHeader.ImageOptions.Image = Properties.Resources.edit_16x16;
            barButtonItemEditHeader.Name = "barButtonItemEditHeader";
            barButtonItemEditHeader.ItemClick += EditHeaderButtonItemClick;
            // 
            // reportPrintButtonClick
            // 
            reportPrintButtonClick.Caption = "Print";
            reportPrintButtonClick.Id = 2;
            reportPrintButtonClick.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("reportPrintButtonClick.ImageOptions.Image");
            reportPrintButtonClick.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("reportPrintButtonClick.ImageOptions.LargeImage");
            reportPrintButtonClick.Name = "reportPrintButtonClick";
            // 
            // reportPrint4SelectedEmplBtnClick
            // 
            reportPrint4SelectedEmplBtnClick.Caption = "Print for selected employees";
            reportPrint4SelectedEmplBtnClick.Id = 12;
            reportPrint4SelectedEmplBtnClick.ImageOptions.Image = Properties.Resources.print_16x16;
            reportPrint4SelectedEmplBtnClick.Name = "reportPrint4SelectedEmplBtnClick";
            reportPrint4SelectedEmplBtnClick.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // btnFullExpand
            // 
            btnFullExpand.Caption = "Full expand";
            btnFullExpand.Id = 26;
            btnFullExpand.Name = "btnFullExpand";
            // 
            // btnFullCollapse
            // 
            btnFullCollapse.Caption = "Full collapse";
            btnFullCollapse.Id = 27;
            btnFullCollapse.Name = "btnFullCollapse";
            // 
            // barDockControlTop
            // 
            barDockControlTop.CausesValidation = false;
            controlIdExtender.SetControlId(barDockControlTop, null);
            barDockControlTop.Dock = DockStyle.Top;
            barDockControlTop.Location = new System.Drawing.Point(0, 0);
            barDockControlTop.Manager = barManager1;
            barDockControlTop.Size = new System.Drawing.Size(1207, 26);
            // 
            // barDockControlBottom
            // 
            barDockControlBottom.CausesValidation = false;
            controlIdExtender.SetControlId(barDockControlBottom, null);
            barDockControlBottom.Dock = DockStyle.Bottom;
            barDockControlBottom.Location = new System.Drawing.Point(0, 567);
            barDockControlBottom.Manager = barManager1;
            barDockControlBottom.Size = new System.Drawing.Size(1207, 0);
            // 
            // barDockControlLeft
            // 
            barDockControlLeft.CausesValidation = false;
            controlIdExtender.SetControlId(barDockControlLeft, null);
            barDockControlLeft.Dock = DockStyle.Left;
            barDockControlLeft.Location = new System.Drawing.Point(0, 26);
            barDockControlLeft.Manager = barManager1;
            barDockControlLeft.Size = new System.Drawing.Size(0, 541);
            // 
            // barDockControlRight
            // 
            barDockControlRight.CausesValidation = false;
            controlIdExtender.SetControlId(barDockControlRight, null);
            barDockControlRight.Dock = DockStyle.Right;
            barDockControlRight.Location = new System.Drawing.Point(1207, 26);
            barDockControlRight.Manager = barManager1;
            barDockControlRight.Size = new System.Drawing.Size(0, 541);
            // 
            // dockManager1
            // 
            dockManager1.AutoHideContainers.AddRange(new AutoHideContainer[] { hideContainerLeft });
            dockManager1.DockingOptions.ShowCloseButton = false;
            dockManager1.Form = this;
            dockManager1.MenuManager = barManager1;
            dockManager1.RootPanels.AddRange(new DockPanel[] { dockPanelAvailableColumns, dockPanelSettings });
            dockManager1.TopZIndexControls.AddRange(new string[] { "DevExpress.XtraBars.BarDockControl", "DevExpress.XtraBars.StandaloneBarDockControl", "System.Windows.Forms.StatusBar", "System.Windows.Forms.MenuStrip", "System.Windows.Forms.StatusStrip", "DevExpress.XtraBars.Ribbon.RibbonStatusBar", "DevExpress.XtraBars.Ribbon.RibbonControl" });
            // 
            // hideContainerLeft
            // 
            hideContainerLeft.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            controlIdExtender.SetControlId(hideContainerLeft, null);
            hideContainerLeft.Controls.Add(dockPanelWorkers);
            hideContainerLeft.Dock = DockStyle.Left;
            hideContainerLeft.Location = new System.Drawing.Point(0, 26);
            hideContainerLeft.Name = "hideContainerLeft";
            hideContainerLeft.Size = new System.Drawing.Size(21, 541);
            // 
            // dockPanelWorkers
            // 
            controlIdExtender.SetControlId(dockPanelWorkers, null);
            dockPanelWorkers.Controls.Add(dockPanel2_Container);
            dockPanelWorkers.Dock = DockingStyle.Left;
            dockPanelWorkers.ID = new System.Guid("e10c4f37-a002-4d5c-a793-a925034da658");
            dockPanelWorkers.Location = new System.Drawing.Point(-218, 0);
            dockPanelWorkers.Name = "dockPanelWorkers";
            dockPanelWorkers.OriginalSize = new System.Drawing.Size(218, 200);
            dockPanelWorkers.SavedDock = DockingStyle.Left;
            dockPanelWorkers.SavedIndex = 1;
            dockPanelWorkers.Size = new System.Drawing.Size(218, 534);
            dockPanelWorkers.Text = "Pracownicy";
            dockPanelWorkers.Visibility = DockVisibility.AutoHide;
            // 
            // dockPanel2_Container
            // 
            controlIdExtender.SetControlId(dockPanel2_Container, null);
            dockPanel2_Container.Controls.Add(layoutControl2);
            dockPanel2_Container.Location = new System.Drawing.Point(4, 23);
            dockPanel2_Container.Name = "dockPanel2_Container";
            dockPanel2_Container.Size = new System.Drawing.Size(209, 507);
            dockPanel2_Container.TabIndex = 0;
            // 
            // layoutControl2
            // 
            controlIdExtender.SetControlId(layoutControl2, null);
            layoutControl2.Controls.Add(gridControlEmployeeList);
            layoutControl2.Dock = DockStyle.Fill;
            layoutControl2.Location = new System.Drawing.Point(0, 0);
            layoutControl2.Name = "layoutControl2";
            layoutControl2.Root = layoutControlGroup2;
            layoutControl2.Size = new System.Drawing.Size(209, 507);
            layoutControl2.TabIndex = 0;
            layoutControl2.Text = "layoutControl2";
            // 
            // layoutControlGroup2
            // 
            layoutControlGroup2.CustomizationFormText = "layoutControlGroup2";
            layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup2.GroupBordersVisible = false;
            layoutControlGroup2.Items.AddRange(new BaseLayoutItem[] { layoutControlItem1 });
            layoutControlGroup2.Name = "layoutControlGroup2";
            layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroup2.Size = new System.Drawing.Size(209, 507);
            layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = gridControlEmployeeList;
            layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new System.Drawing.Size(209, 507);
            layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem1.TextVisible = false;
            // 
            // dockPanelAvailableColumns
            // 
            controlIdExtender.SetControlId(dockPanelAvailableColumns, null);
            dockPanelAvailableColumns.Controls.Add(dockPanel1_Container);
            dockPanelAvailableColumns.Dock = DockingStyle.Right;
            dockPanelAvailableColumns.ID = new System.Guid("2556d86d-0dda-4cfc-aef2-17e82c9a16f2");
            dockPanelAvailableColumns.Location = new System.Drawing.Point(953, 26);
            dockPanelAvailableColumns.Name = "dockPanelAvailableColumns";
            dockPanelAvailableColumns.OriginalSize = new System.Drawing.Size(254, 200);
            dockPanelAvailableColumns.Size = new System.Drawing.Size(254, 541);
            dockPanelAvailableColumns.Text = "Available Columns";
            // 
            // dockPanel1_Container
            // 
            controlIdExtender.SetControlId(dockPanel1_Container, null);
            dockPanel1_Container.Controls.Add(layoutControl4);
            dockPanel1_Container.Location = new System.Drawing.Point(4, 26);
            dockPanel1_Container.Name = "dockPanel1_Container";
            dockPanel1_Container.Size = new System.Drawing.Size(247, 512);
            dockPanel1_Container.TabIndex = 0;
            // 
            // dockPanelSettings
            // 
            dockPanelSettings.AutoScroll = true;
            controlIdExtender.SetControlId(dockPanelSettings, null);
            dockPanelSettings.Controls.Add(controlContainer1);
            dockPanelSettings.Dock = DockingStyle.Left;
            dockPanelSettings.ID = new System.Guid("32e26883-f77a-498f-8ce0-8d86a8252dab");
            dockPanelSettings.Location = new System.Drawing.Point(21, 26);
            dockPanelSettings.Name = "dockPanelSettings";
            dockPanelSettings.OriginalSize = new System.Drawing.Size(280, 200);
            dockPanelSettings.Size = new System.Drawing.Size(280, 541);
            dockPanelSettings.Text = "dpSettings";
            // 
            // controlContainer1
            // 
            controlIdExtender.SetControlId(controlContainer1, null);
            controlContainer1.Controls.Add(layoutControl3);
            controlContainer1.Location = new System.Drawing.Point(3, 26);
            controlContainer1.Name = "controlContainer1";
            controlContainer1.Size = new System.Drawing.Size(273, 512);
            controlContainer1.TabIndex = 0;
            // 
            // layoutControl3
            // 
            controlIdExtender.SetControlId(layoutControl3, null);
            layoutControl3.Controls.Add(btnGenerate);
            layoutControl3.Controls.Add(groupAndPersonSelectorLayoutControl1);
            layoutControl3.Controls.Add(timeRangeSelectorLayoutControl1);
            layoutControl3.Dock = DockStyle.Top;
            layoutControl3.Location = new System.Drawing.Point(0, 0);
            layoutControl3.Name = "layoutControl3";
            layoutControl3.Root = layoutControlGroup3;
            layoutControl3.Size = new System.Drawing.Size(273, 507);
            layoutControl3.TabIndex = 0;
            layoutControl3.Text = "layoutControl3";
            // 
            // btnGenerate
            // 
            controlIdExtender.SetControlId(btnGenerate, null);
            btnGenerate.Location = new System.Drawing.Point(194, 320);
            btnGenerate.Name = "btnGenerate";
            btnGenerate.Size = new System.Drawing.Size(77, 22);
            btnGenerate.StyleController = layoutControl3;
            btnGenerate.TabIndex = 8;
            btnGenerate.Text = "btnGenerate";
            btnGenerate.Click += BtnGenerateResultOnClick;
            // 
            // groupAndPersonSelectorLayoutControl1
            // 
            controlIdExtender.SetControlId(groupAndPersonSelectorLayoutControl1, null);
            groupAndPersonSelectorLayoutControl1.Location = new System.Drawing.Point(2, 201);
            groupAndPersonSelectorLayoutControl1.MaximumSize = new System.Drawing.Size(0, 115);
            groupAndPersonSelectorLayoutControl1.MinimumSize = new System.Drawing.Size(0, 115);
            groupAndPersonSelectorLayoutControl1.Name = "groupAndPersonSelectorLayoutControl1";
            groupAndPersonSelectorLayoutControl1.Size = new System.Drawing.Size(269, 115);
            groupAndPersonSelectorLayoutControl1.TabIndex = 7;
            // 
            // timeRangeSelectorLayoutControl1
            // 
            controlIdExtender.SetControlId(timeRangeSelectorLayoutControl1, null);
            timeRangeSelectorLayoutControl1.Location = new System.Drawing.Point(2, 2);
            timeRangeSelectorLayoutControl1.MaximumSize = new System.Drawing.Size(0, 185);
            timeRangeSelectorLayoutControl1.MinimumSize = new System.Drawing.Size(0, 185);
            timeRangeSelectorLayoutControl1.Name = "timeRangeSelectorLayoutControl1";
            timeRangeSelectorLayoutControl1.Size = new System.Drawing.Size(269, 185);
            timeRangeSelectorLayoutControl1.TabIndex = 6;
            // 
            // layoutControlGroup3
            // 
            layoutControlGroup3.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup3.GroupBordersVisible = false;
            layoutControlGroup3.Items.AddRange(new BaseLayoutItem[] { emptySpaceItem1, emptySpaceItem3, emptySpaceItem4, emptySpaceItem2, layoutControlItem2, layoutControlItem7, emptySpaceItem5, emptySpaceItem6, layoutControlItem8 });
            layoutControlGroup3.Name = "layoutControlGroup3";
            layoutControlGroup3.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroup3.Size = new System.Drawing.Size(273, 507);
            layoutControlGroup3.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.AllowHotTrack = false;
            emptySpaceItem1.Location = new System.Drawing.Point(0, 487);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new System.Drawing.Size(273, 20);
            emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem3
            // 
            emptySpaceItem3.AllowHotTrack = false;
            emptySpaceItem3.Location = new System.Drawing.Point(0, 318);
            emptySpaceItem3.Name = "emptySpaceItem3";
            emptySpaceItem3.Size = new System.Drawing.Size(130, 26);
            emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem4
            // 
            emptySpaceItem4.AllowHotTrack = false;
            emptySpaceItem4.Location = new System.Drawing.Point(0, 189);
            emptySpaceItem4.Name = "emptySpaceItem4";
            emptySpaceItem4.Size = new System.Drawing.Size(273, 10);
            emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem2
            // 
            emptySpaceItem2.AllowHotTrack = false;
            emptySpaceItem2.Location = new System.Drawing.Point(0, 344);
            emptySpaceItem2.Name = "emptySpaceItem2";
            emptySpaceItem2.Size = new System.Drawing.Size(273, 83);
            emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = timeRangeSelectorLayoutControl1;
            layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new System.Drawing.Size(273, 189);
            layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            layoutControlItem7.Control = groupAndPersonSelectorLayoutControl1;
            layoutControlItem7.Location = new System.Drawing.Point(0, 199);
            layoutControlItem7.Name = "layoutControlItem7";
            layoutControlItem7.Size = new System.Drawing.Size(273, 119);
            layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem7.TextVisible = false;
            // 
            // emptySpaceItem5
            // 
            emptySpaceItem5.AllowHotTrack = false;
            emptySpaceItem5.Location = new System.Drawing.Point(0, 427);
            emptySpaceItem5.Name = "emptySpaceItem5";
            emptySpaceItem5.Size = new System.Drawing.Size(273, 60);
            emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem6
            // 
            emptySpaceItem6.AllowHotTrack = false;
            emptySpaceItem6.Location = new System.Drawing.Point(130, 318);
            emptySpaceItem6.Name = "emptySpaceItem6";
            emptySpaceItem6.Size = new System.Drawing.Size(62, 26);
            emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem8
            // 
            layoutControlItem8.Control = btnGenerate;
            layoutControlItem8.Location = new System.Drawing.Point(192, 318);
            layoutControlItem8.Name = "layoutControlItem8";
            layoutControlItem8.Size = new System.Drawing.Size(81, 26);
            layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem8.TextVisible = false;
            // 
            // barStaticItem1
            // 
            barStaticItem1.Caption = "Report definition:";
            barStaticItem1.Id = 4;
            barStaticItem1.Name = "barStaticItem1";
            // 
            // saveLayoutBarButtonItem
            // 
            saveLayoutBarButtonItem.Caption = "Save template";
            saveLayoutBarButtonItem.Id = 8;
            saveLayoutBarButtonItem.ImageOptions.Image = Properties.Resources.save_16x16;
            saveLayoutBarButtonItem.Name = "saveLayoutBarButtonItem";
            saveLayoutBarButtonItem.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // saveAsNewLayoutBarButtonItem
            // 
            saveAsNewLayoutBarButtonItem.Caption = "Save as new template";
            saveAsNewLayoutBarButtonItem.Id = 9;
            saveAsNewLayoutBarButtonItem.ImageOptions.Image = Properties.Resources.save_16x16;
            saveAsNewLayoutBarButtonItem.Name = "saveAsNewLayoutBarButtonItem";
            saveAsNewLayoutBarButtonItem.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // editLayoutBarButtonItem
            // 
            editLayoutBarButtonItem.Caption = "Edit template name";
            editLayoutBarButtonItem.Id = 10;
            editLayoutBarButtonItem.ImageOptions.Image = Properties.Resources.edit_16x16;
            editLayoutBarButtonItem.Name = "editLayoutBarButtonItem";
            editLayoutBarButtonItem.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // removeLayoutBarButtonItem
            // 
            removeLayoutBarButtonItem.Caption = "Remove template";
            removeLayoutBarButtonItem.Id = 11;
            removeLayoutBarButtonItem.ImageOptions.Image = Properties.Resources.ClearTool;
            removeLayoutBarButtonItem.Name = "removeLayoutBarButtonItem";
            removeLayoutBarButtonItem.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // reportDefinitionSelector
            // 
            reportDefinitionSelector.Caption = "Current report definition";
            reportDefinitionSelector.Edit = null;
            reportDefinitionSelector.Id = 20;
            reportDefinitionSelector.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("reportDefinitionSelector.ImageOptions.Image");
            reportDefinitionSelector.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("reportDefinitionSelector.ImageOptions.LargeImage");
            reportDefinitionSelector.Name = "reportDefinitionSelector";
            // 
            // ReportCenterIndividualReportView
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            controlIdExtender.SetControlId(this, null);
            Controls.Add(layoutControl1);
            Controls.Add(dockPanelAvailableColumns);
            Controls.Add(dockPanelSettings);
            Controls.Add(hideContainerLeft);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            Name = "ReportCenterIndividualReportView";
            Size = new System.Drawing.Size(1207, 567);
            Load += ReportCenterIndividualReportView_Load;
            Controls.SetChildIndex(barDockControlTop, 0);
            Controls.SetChildIndex(barDockControlBottom, 0);
            Controls.SetChildIndex(barDockControlRight, 0);
            Controls.SetChildIndex(barDockControlLeft, 0);
            Controls.SetChildIndex(hideContainerLeft, 0);
            Controls.SetChildIndex(dockPanelSettings, 0);
            Controls.SetChildIndex(dockPanelAvailableColumns, 0);
            Controls.SetChildIndex(lblError, 0);
            Controls.SetChildIndex(layoutControl1, 0);
            layoutControl1.EndInit();
            layoutControl1.ResumeLayout(false);
            gridControlReportDetails.EndInit();
            gridViewReportDetails.EndInit();
            layoutControlGroup1.EndInit();
            layoutControlItem6.EndInit();
            layoutControl4.EndInit();
            layoutControl4.ResumeLayout(false);
            layoutControlGroup4.EndInit();
            layoutControlItem3.EndInit();
            layoutControlItem4.EndInit();
            layoutControlItem5.EndInit();
            gridControlEmployeeList.EndInit();
            gridViewEmployeeList.EndInit();
            barManager1.EndInit();
            dockManager1.EndInit();
            hideContainerLeft.ResumeLayout(false);
            dockPanelWorkers.ResumeLayout(false);
            dockPanel2_Container.ResumeLayout(false);
            layoutControl2.EndInit();
            layoutControl2.ResumeLayout(false);
            layoutControlGroup2.EndInit();
            layoutControlItem1.EndInit();
            dockPanelAvailableColumns.ResumeLayout(false);
            dockPanel1_Container.ResumeLayout(false);
            dockPanelSettings.ResumeLayout(false);
            controlContainer1.ResumeLayout(false);
            layoutControl3.EndInit();
            layoutControl3.ResumeLayout(false);
            layoutControlGroup3.EndInit();
            emptySpaceItem1.EndInit();
            emptySpaceItem3.EndInit();
            emptySpaceItem4.EndInit();
            emptySpaceItem2.EndInit();
            layoutControlItem2.EndInit();
            layoutControlItem7.EndInit();
            emptySpaceItem5.EndInit();
            emptySpaceItem6.EndInit();
            layoutControlItem8.EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
