/*
 * Shows a From/To date pair, a Check button and a read-only result grid. Clicking Check only calls
 * OnCheckCommand on the events handler. The dates are exposed through DateFrom and DateTo, and
 * rows arrive through FillResults.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Rcp.Application.Views.StandardView.CompleteCheckerOfEventLog;

namespace Dratara.Rcp.Presentation.WindowsForms.Views.Standard.CompleteCheckerOfEventLog
{
    /// <summary>A date range, the Check button, and the days found lacking an entry or an exit.</summary>
    public class CompleteCheckerOfEventLogView : Dratara.Presentation.WindowsForms.Core.View, ICompleteCheckerOfEventLogView
    {
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private DateEdit dateFrom;
        private DateEdit dateTo;
        private SimpleButton btnCheck;
        private GridControl gridControl;
        private GridView gridView;

        public CompleteCheckerOfEventLogView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Because of the "as" cast, this returns null when the editor is empty or holds anything
        /// other than a DateTime.
        /// </summary>
        public DateTime? DateFrom { get => dateFrom.EditValue as DateTime?; set => dateFrom.EditValue = value; }

        public DateTime? DateTo { get => dateTo.EditValue as DateTime?; set => dateTo.EditValue = value; }

        /// <summary>
        /// Replaces the data source outright with the given list. Passing null empties the grid.
        /// </summary>
        public void FillResults(IList<CompleteCheckerOfEventLogResult> results) => gridControl.DataSource = results;

        /// <summary>
        /// The grid columns bind by the field names Employee, Date and Discrepancy, so each result
        /// needs members with those names. Clicking Check does nothing unless EventsHandler
        /// implements ICompleteCheckerOfEventLogViewEvents.
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControl1 = new LayoutControl();
            this.layoutControlGroup1 = new LayoutControlGroup();
            this.dateFrom = new DateEdit { Name = "dateFrom" };
            this.dateTo = new DateEdit { Name = "dateTo" };
            this.btnCheck = new SimpleButton { Name = "btnCheck", Text = "Check" };
            this.gridControl = new GridControl { Name = "gridControl" };
            this.gridView = new GridView { Name = "gridView" };
            this.layoutControl1.BeginInit();
            this.btnCheck.Click += (s, e) => (EventsHandler as ICompleteCheckerOfEventLogViewEvents)?.OnCheckCommand();
            this.gridControl.MainView = this.gridView;
            this.gridView.OptionsBehavior.Editable = false;
            this.gridView.Columns.Add(GridControlHelper.CreateColumn("Employee", 0).Caption("Employee").Width(250));
            this.gridView.Columns.Add(GridControlHelper.CreateColumn("Date", 1).Caption("Day").DisplayFormatString("yyyy-MM-dd", DevExpress.Utils.FormatType.DateTime).Width(100));
            this.gridView.Columns.Add(GridControlHelper.CreateColumn("Discrepancy", 2).Caption("Discrepancy").Width(200));
            this.layoutControl1.Controls.AddRange(new Control[] { this.dateFrom, this.dateTo, this.btnCheck, this.gridControl });
            this.layoutControl1.Dock = DockStyle.Fill;
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.TextVisible = false;
            this.layoutControlGroup1.Items.AddRange(new BaseLayoutItem[]
            {
                new LayoutControlItem { Control = this.dateFrom, Text = "From", Size = new System.Drawing.Size(250, 26) },
                new LayoutControlItem { Control = this.dateTo, Text = "To", Location = new System.Drawing.Point(250, 0), Size = new System.Drawing.Size(250, 26) },
                new LayoutControlItem { Control = this.btnCheck, TextVisible = false, Location = new System.Drawing.Point(500, 0), Size = new System.Drawing.Size(100, 26) },
                new EmptySpaceItem { Location = new System.Drawing.Point(600, 0), Size = new System.Drawing.Size(400, 26) },
                new LayoutControlItem { Control = this.gridControl, TextVisible = false, Location = new System.Drawing.Point(0, 26), Size = new System.Drawing.Size(1000, 574) }
            });
            this.Controls.Add(this.layoutControl1);
            this.layoutControl1.BringToFront();
            this.layoutControl1.EndInit();
            this.Name = "CompleteCheckerOfEventLogView";
            this.Size = new System.Drawing.Size(1000, 600);
        }
    }
}
