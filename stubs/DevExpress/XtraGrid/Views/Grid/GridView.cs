// Stand-in for DevExpress.XtraGrid.Views.Grid.GridView.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Printing;

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }

    public enum GroupFooterShowMode { Hidden, VisibleIfExpanded, VisibleAlways }

    public enum GroupDrawMode { Default, Standard, Office2003, Office }

    public class GridView : ColumnView
    {
        DataGridView dgv; Panel host; Label footer; ListBox customization;
        bool syncing, columnsDirty;
        public GridView() { }
        public GridView(GridControl grid) { GridControl = grid; }
        public GridViewOptionsView OptionsView { get; } = new GridViewOptionsView();
        public GridOptionsPrint OptionsPrint { get; } = new GridOptionsPrint();
        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        public GridViewAppearances AppearancePrint { get; } = new GridViewAppearances();
        public GridGroupSummaryItemCollection GroupSummary { get; } = new GridGroupSummaryItemCollection();
        public FormatInfo GroupFormat { get; } = new FormatInfo();
        /// <summary>
        /// Only stored here: no code in this stub reads it, while DevExpress draws the focused cell
        /// or row frame according to this style.
        /// </summary>
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        public int ColumnPanelRowHeight { get; set; } = -1;
        public int GroupRowHeight { get; set; } = -1;
        public int FooterPanelHeight { get; set; } = -1;
        public int FixedLineWidth { get; set; } = 2;
        public int RowHeight { get; set; } = -1;

        public event RowCellStyleEventHandler RowCellStyle;
        public event RowCellCustomDrawEventHandler CustomDrawCell;
        public event RowIndicatorCustomDrawEventHandler CustomDrawRowIndicator;
        public event RowHeightEventHandler CalcRowHeight;
        public event PopupMenuShowingEventHandler PopupMenuShowing;
        public event CustomSummaryEventHandler CustomSummaryCalculate;
        public event EventHandler EndGrouping;
        public event EventHandler ColumnPositionChanged;
        public event PrintRowEventHandler AfterPrintRow;
        public event PrintInitializeEventHandler PrintInitialize;

        public bool IsGroupRow(int rowHandle) => rowHandle < 0 && rowHandle != InvalidRowHandle;
        public int GetNextVisibleRow(int rowHandle) => rowHandle + 1 < RowCount ? rowHandle + 1 : InvalidRowHandle;
        public int GetPrevVisibleRow(int rowHandle) => rowHandle > 0 ? rowHandle - 1 : InvalidRowHandle;
        public int GetRowGroupIndexByRowHandle(int rowHandle)
        {
            var g = GroupedColumns;
            int i = rowHandle;
            while (i > 0 && g.All(c => Equals(GetRowCellValue(i - 1, c), GetRowCellValue(rowHandle, c)))) i--;
            return rowHandle - i;
        }
        /// <summary>
        /// This has an empty body in this stub, unlike DevExpress, where it expands every group
        /// row.
        /// </summary>
        public void ExpandAllGroups() { }
        /// <summary>
        /// This also has an empty body here, unlike DevExpress, where it collapses the group rows
        /// at the given level.
        /// </summary>
        public void CollapseGroupLevel(int level) { }
        public void ClearGrouping() { BeginUpdate(); foreach (var c in Columns) c.GroupIndex = -1; EndUpdate(); EndGrouping?.Invoke(this, EventArgs.Empty); }
        internal protected override void OnGroupingChanged() { base.OnGroupingChanged(); if (updating == 0) EndGrouping?.Invoke(this, EventArgs.Empty); }
        public void BestFitColumns() => dgv?.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
        internal protected override void BestFit(GridColumn column) { var c = DgvColumn(column); if (c != null) dgv.AutoResizeColumn(c.Index, DataGridViewAutoSizeColumnMode.AllCells); }
        /// <summary>
        /// Each call builds a new object that only reports column header bounds, while DevExpress
        /// returns the view's own view info.
        /// </summary>
        public BaseViewInfo GetViewInfo() => new GridViewInfo(this);
        internal Rectangle HeaderBounds(GridColumn column) { var c = DgvColumn(column); return c == null ? Rectangle.Empty : dgv.GetCellDisplayRectangle(c.Index, -1, false); }
        /// <summary>
        /// This locks the whole view through BeginUpdate, while DevExpress suspends only summary
        /// recalculation.
        /// </summary>
        public void BeginSummaryUpdate() => BeginUpdate();
        public void EndSummaryUpdate() => EndUpdate();
        /// <summary>
        /// This only rebuilds the footer label's text and recomputes no group summaries, unlike
        /// DevExpress, which refreshes group and total summaries.
        /// </summary>
        public void UpdateSummary() => ShowFooter();
        public void UpdateTotalSummary() => ShowFooter();
        public void ShowCustomization(Control parent)
        {
            customization = new ListBox { Dock = DockStyle.Fill, DisplayMember = "Caption" };
            customization.DoubleClick += (s, e) => { if (customization.SelectedItem is GridColumn c) c.Visible = true; };
            parent.Controls.Add(customization);
            FillCustomization();
        }
        void FillCustomization()
        {
            if (customization == null) return;
            customization.Items.Clear();
            foreach (var c in Columns.Where(c => !c.Visible)) customization.Items.Add(c);
        }

        DataGridViewColumn DgvColumn(GridColumn column) => dgv?.Columns.Cast<DataGridViewColumn>().FirstOrDefault(c => c.Tag == column);
        GridColumn Col(int index) => index >= 0 && dgv != null && index < dgv.Columns.Count ? (GridColumn)dgv.Columns[index].Tag : null;

        internal protected override Control CreateViewControl()
        {
            if (host != null) return host;
            dgv = new DataGridView
            {
                VirtualMode = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false, AllowUserToResizeRows = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect, Dock = DockStyle.Fill, BackgroundColor = SystemColors.Window,
                AutoGenerateColumns = false, RowHeadersWidth = 30, EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2
            };
            footer = new Label { Dock = DockStyle.Bottom, Height = 20, TextAlign = ContentAlignment.MiddleLeft, BorderStyle = BorderStyle.FixedSingle };
            host = new Panel();
            host.Controls.Add(dgv);
            host.Controls.Add(footer);
            dgv.CellValueNeeded += (s, e) => e.Value = CellValue(e.RowIndex, Col(e.ColumnIndex));
            dgv.CellValuePushed += (s, e) => SetRowCellValue(e.RowIndex, Col(e.ColumnIndex), e.Value);
            dgv.CurrentCellDirtyStateChanged += (s, e) => { if (dgv.CurrentCell is DataGridViewCheckBoxCell) dgv.CommitEdit(DataGridViewDataErrorContexts.Commit); };
            dgv.CellFormatting += (s, e) => Format(e);
            dgv.CellPainting += (s, e) => Paint(e);
            dgv.RowPostPaint += (s, e) => PaintIndicator(e);
            dgv.CurrentCellChanged += (s, e) => { if (!syncing && dgv.CurrentCell != null) { syncing = true; try { FocusedRowHandle = dgv.CurrentCell.RowIndex; } finally { syncing = false; } } };
            dgv.SelectionChanged += (s, e) =>
            {
                if (syncing) return;
                Selected.Clear();
                foreach (DataGridViewRow r in dgv.SelectedRows) Selected.Add(r.Index);
            };
            dgv.ColumnHeaderMouseClick += (s, e) => { if (e.Button == MouseButtons.Left) HeaderClick(Col(e.ColumnIndex)); };
            dgv.ColumnWidthChanged += (s, e) => { if (!syncing && Col(e.Column.Index) is GridColumn c) c.SetWidthSilently(e.Column.Width); };
            dgv.ColumnDisplayIndexChanged += (s, e) =>
            {
                if (syncing) return;
                foreach (DataGridViewColumn c in dgv.Columns) ((GridColumn)c.Tag).SetVisibleIndexSilently(c.DisplayIndex);
                ColumnPositionChanged?.Invoke(Col(e.Column.Index), EventArgs.Empty);
            };
            dgv.DoubleClick += (s, e) => { RaiseDoubleClick(); GridControl?.RaiseDoubleClick(); };
            dgv.Click += (s, e) => { RaiseClick(); GridControl?.RaiseClick(); };
            dgv.MouseDown += (s, e) => { RaiseMouseDown(e); GridControl?.RaiseMouseDown(e); };
            dgv.MouseUp += (s, e) => { GridControl?.RaiseMouseUp(e); if (e.Button == MouseButtons.Right) ShowMenu(e.Location); };
            dgv.DataError += (s, e) => e.ThrowException = false;
            BuildColumns();
            Refresh();
            return host;
        }

        object CellValue(int row, GridColumn c)
        {
            if (c == null) return null;
            var v = GetRowCellValue(row, c);
            if (dgv.Columns[DgvColumn(c).Index] is DataGridViewCheckBoxColumn) return v is true;
            if (dgv.Columns[DgvColumn(c).Index] is DataGridViewImageColumn) return v as Image ?? (v is byte[] b && b.Length > 0 ? Image.FromStream(new System.IO.MemoryStream(b)) : null);
            return DisplayText(c, v);
        }

        void HeaderClick(GridColumn c)
        {
            if (c == null || c.OptionsColumn.AllowSort == DefaultBoolean.False) return;
            var order = c.SortOrder == ColumnSortOrder.Ascending ? ColumnSortOrder.Descending : ColumnSortOrder.Ascending;
            BeginUpdate();
            // Holding Ctrl here keeps the other columns' sorting. In DevExpress, Shift-click adds
            // a sort column and Ctrl-click clears a column's sorting.
            if ((Control.ModifierKeys & Keys.Control) == 0) foreach (var o in Columns.Where(o => o != c && o.GroupIndex < 0)) o.SortOrder = ColumnSortOrder.None;
            c.SortOrder = order;
            updating--;
            Resort();
        }

        void ShowMenu(Point p)
        {
            var hit = dgv.HitTest(p.X, p.Y);
            GridMenuType type; GridViewMenu menu;
            if (hit.Type == DataGridViewHitTestType.ColumnHeader) { type = GridMenuType.Column; menu = new GridViewColumnMenu(this, Col(hit.ColumnIndex)); }
            else if (hit.Type == DataGridViewHitTestType.TopLeftHeader) { type = GridMenuType.Group; menu = new GridViewGroupPanelMenu(this); }
            else if (hit.Type == DataGridViewHitTestType.Cell) { type = GridMenuType.Row; menu = null; FocusedRowHandle = hit.RowIndex; }
            else return;
            var e = new PopupMenuShowingEventArgs(type, menu, p);
            PopupMenuShowing?.Invoke(this, e);
            if (e.Allow && e.Menu != null) e.Menu.ShowPopup(dgv, p);
        }

        AppearanceObject CellAppearance(int row, GridColumn c)
        {
            var a = new AppearanceObject();
            Merge(a, Appearance.Row);
            if (OptionsView.EnableAppearanceEvenRow && row % 2 == 1) Merge(a, Appearance.EvenRow);
            Merge(a, c.AppearanceCell);
            foreach (var f in FormatConditions.Where(f => f.Enabled && (f.Column == c || f.ApplyToRow)))
                if (f.Column != null && f.Matches(GetRowCellValue(row, f.Column))) Merge(a, f.Appearance, true);
            if (RowCellStyle != null && a.Font == null) a.Font = AppearanceObject.DefaultFont;
            RowCellStyle?.Invoke(this, new RowCellStyleEventArgs(row, c, GetRowCellValue(row, c), a));
            return a;
        }
        static void Merge(AppearanceObject to, AppearanceObject from, bool all = false)
        {
            if ((all || from.Options.UseBackColor) && !from.BackColor.IsEmpty) to.BackColor = from.BackColor;
            if ((all || from.Options.UseForeColor) && !from.ForeColor.IsEmpty) to.ForeColor = from.ForeColor;
            if ((all || from.Options.UseFont) && from.Font != null) to.Font = from.Font;
            if (from.TextOptions.HAlignment != HorzAlignment.Default) to.TextOptions.HAlignment = from.TextOptions.HAlignment;
        }

        void Format(DataGridViewCellFormattingEventArgs e)
        {
            var c = Col(e.ColumnIndex);
            if (c == null || e.RowIndex < 0) return;
            var a = CellAppearance(e.RowIndex, c);
            if (!a.BackColor.IsEmpty) e.CellStyle.BackColor = a.BackColor;
            if (!a.ForeColor.IsEmpty) e.CellStyle.ForeColor = a.ForeColor;
            if (a.Font != null) e.CellStyle.Font = a.Font;
            if (a.TextOptions.HAlignment != HorzAlignment.Default)
                e.CellStyle.Alignment = a.TextOptions.HAlignment == HorzAlignment.Center ? DataGridViewContentAlignment.MiddleCenter : a.TextOptions.HAlignment == HorzAlignment.Far ? DataGridViewContentAlignment.MiddleRight : DataGridViewContentAlignment.MiddleLeft;
            if (!OptionsSelection.EnableAppearanceFocusedRow) { e.CellStyle.SelectionBackColor = e.CellStyle.BackColor; e.CellStyle.SelectionForeColor = e.CellStyle.ForeColor; }
        }

        void Paint(DataGridViewCellPaintingEventArgs e)
        {
            if (CustomDrawCell == null || e.RowIndex < 0 || e.ColumnIndex < 0) return;
            var c = Col(e.ColumnIndex);
            var text = e.FormattedValue as string;
            var a = new AppearanceObject { BackColor = e.CellStyle.BackColor, ForeColor = e.CellStyle.ForeColor, Font = e.CellStyle.Font };
            var args = new RowCellCustomDrawEventArgs(e.Graphics, e.CellBounds, a, e.RowIndex, c, GetRowCellValue(e.RowIndex, c), text)
            {
                Cell = new GridCellInfo { ViewInfo = c.ColumnEdit == null || c.ColumnEdit is RepositoryItemTextEdit ? new XtraEditors.ViewInfo.TextEditViewInfo() : new XtraEditors.ViewInfo.BaseEditViewInfo() },
                Draw = () => e.Paint(e.CellBounds, DataGridViewPaintParts.All)
            };
            painting++;
            try { CustomDrawCell(this, args); } finally { painting--; }
            if (args.Handled) { e.Handled = true; return; }
            // A cell drawn with its own text, font or colour (a deleted event struck out in grey) is drawn here.
            if (text == null || args.DisplayText == text && Equals(a.Font, e.CellStyle.Font) && a.ForeColor == e.CellStyle.ForeColor) return;
            bool sel = (e.State & DataGridViewElementStates.Selected) != 0;
            // Mono's PaintBackground paints no selection colour: the cell's background is filled here.
            using (var back = new SolidBrush(sel ? e.CellStyle.SelectionBackColor : e.CellStyle.BackColor))
                e.Graphics.FillRectangle(back, e.CellBounds);
            e.Paint(e.CellBounds, DataGridViewPaintParts.Border);
            var font = a.Font ?? dgv.Font;
            var color = sel ? e.CellStyle.SelectionForeColor : a.ForeColor;
            TextRenderer.DrawText(e.Graphics, args.DisplayText, font, e.CellBounds, color, TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
            // Mono's TextRenderer draws no strikeout: its line is drawn here.
            if (font.Strikeout && args.DisplayText != "")
                using (var pen = new Pen(color))
                    e.Graphics.DrawLine(pen, e.CellBounds.Left + 2, e.CellBounds.Top + e.CellBounds.Height / 2, e.CellBounds.Left + Math.Min(TextRenderer.MeasureText(args.DisplayText, font).Width, e.CellBounds.Width - 2), e.CellBounds.Top + e.CellBounds.Height / 2);
            e.Handled = true;
        }

        void PaintIndicator(DataGridViewRowPostPaintEventArgs e)
        {
            if (CustomDrawRowIndicator == null || !dgv.RowHeadersVisible) return;
            var args = new RowIndicatorCustomDrawEventArgs(e.RowIndex, "");
            CustomDrawRowIndicator(this, args);
            if (!args.Handled && !string.IsNullOrEmpty(args.Info.DisplayText))
                TextRenderer.DrawText(e.Graphics, args.Info.DisplayText, dgv.Font, new Rectangle(e.RowBounds.X, e.RowBounds.Y, dgv.RowHeadersWidth, e.RowBounds.Height), dgv.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Right);
        }

        internal protected override void ColumnsChanged()
        {
            if (updating > 0 || dgv == null || syncing) { columnsDirty = true; return; }
            BuildColumns();
            Refresh();
            FillCustomization();
        }

        void BuildColumns()
        {
            syncing = true;
            try
            {
                dgv.Columns.Clear();
                bool editable = OptionsBehavior.Editable && !OptionsBehavior.ReadOnly;
                foreach (var c in Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToList())
                {
                    var type = c.Descriptor?.PropertyType ?? (List.Count > 0 ? System.ComponentModel.TypeDescriptor.GetProperties(List[0]).Find(c.FieldName, true)?.PropertyType : null);
                    DataGridViewColumn dc = c.ColumnEdit is RepositoryItemCheckEdit || (c.ColumnEdit == null && type == typeof(bool)) ? new DataGridViewCheckBoxColumn()
                        : c.ColumnEdit is RepositoryItemPictureEdit || c.ColumnEdit is RepositoryItemImageEdit ? new DataGridViewImageColumn { ImageLayout = DataGridViewImageCellLayout.Zoom }
                        : (DataGridViewColumn)new DataGridViewTextBoxColumn();
                    dc.Tag = c;
                    dc.HeaderText = c.OptionsColumn.ShowCaption ? c.Caption : "";
                    dc.Width = Math.Max(c.Width, 20);
                    dc.MinimumWidth = Math.Max(c.MinWidth, 2);
                    dc.SortMode = DataGridViewColumnSortMode.Programmatic;
                    dc.ReadOnly = !editable || c.OptionsColumn.ReadOnly || !c.OptionsColumn.AllowEdit || !(c.ColumnEdit == null || c.ColumnEdit.GetType() == typeof(RepositoryItemTextEdit) || c.ColumnEdit is RepositoryItemCheckEdit) || c.UnboundType != UnboundColumnType.Bound;
                    dc.Frozen = c.Fixed == FixedStyle.Left;
                    if (c.AppearanceHeader.TextOptions.HAlignment == HorzAlignment.Center) dc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    dgv.Columns.Add(dc);
                }
                dgv.AutoSizeColumnsMode = OptionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
                // Columns that fill the grid show no horizontal scroll bar, as in DevExpress (Mono's rounded fill widths could toggle both bars without end).
                dgv.ScrollBars = OptionsView.ColumnAutoWidth ? ScrollBars.Vertical : ScrollBars.Both;
            }
            finally { syncing = false; }
        }

        protected override void Refresh()
        {
            if (dgv == null) return;
            if (columnsDirty) { columnsDirty = false; BuildColumns(); FillCustomization(); }
            syncing = true;
            try
            {
                dgv.MultiSelect = OptionsSelection.MultiSelect;
                dgv.RowHeadersVisible = OptionsView.ShowIndicator;
                // Column dragging is always on in this stub. In DevExpress,
                // OptionsCustomization.AllowColumnMoving can turn it off.
                dgv.AllowUserToOrderColumns = true;
                if (ColumnPanelRowHeight > 0) { dgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing; dgv.ColumnHeadersHeight = Math.Max(ColumnPanelRowHeight, 4); }
                if (Appearance.Row.Font != null) dgv.DefaultCellStyle.Font = Appearance.Row.Font;
                if (Appearance.HeaderPanel.Font != null) dgv.ColumnHeadersDefaultCellStyle.Font = Appearance.HeaderPanel.Font;
                if (dgv.RowCount != Map.Count) { dgv.RowCount = 0; dgv.RowCount = Map.Count; }
                if (CalcRowHeight != null || RowHeight > 0)
                    foreach (DataGridViewRow r in dgv.Rows)
                    {
                        var a = new RowHeightEventArgs(r.Index, RowHeight > 0 ? RowHeight : r.Height);
                        CalcRowHeight?.Invoke(this, a);
                        r.Height = Math.Max(a.RowHeight, dgv.DefaultCellStyle.Font.Height + 7); // DevExpress draws clipped text in a low row, Mono's cell none
                    }
                foreach (DataGridViewColumn dc in dgv.Columns)
                {
                    var c = (GridColumn)dc.Tag;
                    dc.HeaderCell.SortGlyphDirection = c.SortOrder == ColumnSortOrder.Ascending ? SortOrder.Ascending : c.SortOrder == ColumnSortOrder.Descending ? SortOrder.Descending : SortOrder.None;
                }
                dgv.Invalidate();
            }
            finally { syncing = false; }
            ShowFocus();
            ShowFooter();
        }

        protected override void ShowFocus()
        {
            if (dgv == null || syncing) return;
            syncing = true;
            try
            {
                int f = FocusedRowHandle;
                if (f >= 0 && f < dgv.RowCount && dgv.ColumnCount > 0)
                {
                    var col = dgv.CurrentCell?.ColumnIndex ?? -1;
                    var cell = dgv.Rows[f].Cells[col >= 0 && dgv.Columns[col].Visible ? col : dgv.Columns.Cast<DataGridViewColumn>().First(c => c.Visible).Index];
                    if (dgv.CurrentCell != cell) dgv.CurrentCell = cell;
                }
                dgv.ClearSelection();
                foreach (var i in GetSelectedRows()) if (i < dgv.RowCount) dgv.Rows[i].Selected = true;
            }
            catch (InvalidOperationException) { }
            finally { syncing = false; }
        }

        void ShowFooter()
        {
            if (footer == null) return;
            footer.Visible = OptionsView.ShowFooter;
            if (!footer.Visible) return;
            var parts = new List<string>();
            foreach (var c in Columns.Where(c => c.Visible && c.SummaryItem.SummaryType != SummaryItemType.None).OrderBy(c => c.VisibleIndex))
            {
                var item = c.SummaryItem;
                var field = string.IsNullOrEmpty(item.FieldName) ? c.FieldName : item.FieldName;
                var values = Enumerable.Range(0, RowCount).Select(i => GetRowCellValue(i, field)).ToList();
                object total;
                switch (item.SummaryType)
                {
                    case SummaryItemType.Count: total = values.Count; break;
                    case SummaryItemType.Custom:
                        var s = new CustomSummaryEventArgs(CustomSummaryProcess.Start, null, InvalidRowHandle, item, false);
                        CustomSummaryCalculate?.Invoke(this, s);
                        for (int i = 0; i < values.Count; i++) { var a = new CustomSummaryEventArgs(CustomSummaryProcess.Calculate, values[i], i, item, false); CustomSummaryCalculate?.Invoke(this, a); }
                        var fin = new CustomSummaryEventArgs(CustomSummaryProcess.Finalize, null, InvalidRowHandle, item, false);
                        CustomSummaryCalculate?.Invoke(this, fin);
                        total = fin.TotalValue; break;
                    default:
                        var nums = values.Where(v => v is IConvertible && !(v is string)).Select(Convert.ToDecimal).ToList();
                        total = nums.Count == 0 ? (object)null : item.SummaryType == SummaryItemType.Sum ? nums.Sum() : item.SummaryType == SummaryItemType.Min ? nums.Min() : item.SummaryType == SummaryItemType.Max ? nums.Max() : nums.Average();
                        break;
                }
                parts.Add(c.Caption + ": " + (string.IsNullOrEmpty(item.DisplayFormat) ? total?.ToString() : string.Format(item.DisplayFormat, total)));
            }
            // All totals are joined into one label below the grid, unlike DevExpress, which draws
            // each total in a footer cell under its column.
            footer.Text = string.Join("   ", parts);
        }
    }
}
